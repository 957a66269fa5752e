/*
 * Code-behind for a content view whose constructor only builds its XAML-declared components.
 */
using HMI.Controls.Mobile.Controls.Content.Views;

namespace DeviceReport.UI.Mobile.Views;

public partial class CreateView : BaseContentView
{
    public CreateView()
    {
        InitializeComponent();
    }
}
