namespace WriteLockPlugin.UI.Mobile.Views;

using CommunityToolkit.Maui.Converters;
using Microsoft.Maui.Controls.Xaml;

/// <summary>
/// Password edit view.
/// </summary>
/// <seealso cref="Microsoft.Maui.Controls.ContentView" />
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class PasswordEditView : ContentView
{
    /// <summary>
    /// Initializes a new instance of the <see cref="PasswordEditView"/> class.
    /// </summary>
    public PasswordEditView()
    {
        // The discarded instance only references the CommunityToolkit.Maui assembly before
        // InitializeComponent, whose XAML resolves the toolkit namespace for
        // EventToCommandBehavior.
        _ = new InvertedBoolConverter();
        this.InitializeComponent();
    }
}
