/*
 * Code-behind for a XAML view whose markup is compiled at build time.
 */
using Xamarin.Forms.Xaml;

namespace CurrentOutputTrim.UI.Xamarin.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrimView
    {
        public TrimView()
        {
            // Builds the XAML-declared controls; they are unavailable before this call returns.
            this.InitializeComponent();
        }
    }
}
