/*
 * A selectable single-character item whose selection flag raises change notifications for data
 * binding.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace HMI.Controls.Mobile.Controls.Content;

public partial class SelectionItem : ObservableObject
{
    public char Text { get; set; }

    [ObservableProperty]
    private bool isSelected;
}
