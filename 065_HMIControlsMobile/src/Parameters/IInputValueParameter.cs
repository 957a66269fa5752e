// Written from its callers (found nowhere in the sources): the marker of parameters edited in an input popup.
namespace HMI.Controls.Mobile.Parameters;

/// <summary>
/// A parameter whose value is typed into an input popup.
/// </summary>
public interface IInputValueParameter : IParameterViewModel
{
}
