// Written from its callers (found nowhere in the sources): the marker of pickers with detailed rows.
namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;

/// <summary>
/// A picker whose rows show additional details; the picker popup chooses the detailed row template
/// for it.
/// </summary>
public interface IDetailedPickerViewModel : IPickerViewModel
{
}
