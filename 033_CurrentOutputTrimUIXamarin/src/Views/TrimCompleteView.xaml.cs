/*
 * Code-behind for a view derived from BaseContentView, whose XAML is compiled at build time.
 */
using HMI.Controls.Xamarin.Controls.Content.Views;
using Xamarin.Forms.Xaml;

namespace CurrentOutputTrim.UI.Xamarin.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrimCompleteView : BaseContentView
    {
        public TrimCompleteView()
        {
            // Builds the controls declared in the paired XAML; named elements stay null until this
            // runs.
            InitializeComponent();
        }
    }
}
