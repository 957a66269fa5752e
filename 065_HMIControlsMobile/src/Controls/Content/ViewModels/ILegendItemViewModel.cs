/*
 * Legend item with editable Text that raises property change notifications.
 */
using System.ComponentModel;
using Microsoft.Maui.Graphics;

namespace HMI.Controls.Mobile.Controls.Content.ViewModels;

public interface ILegendItemViewModel : INotifyPropertyChanged
{
    string Text { get; set; }
}
