/*
 * Toolbar layout built from XAML whose controls bind to the recording view model it is given.
 */
using HMI.Controls.Mobile.Controls.Toolbar.ViewModels;
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Controls.Toolbar.CustomViews
{
    public partial class RecordingToolbarView : StackLayout
    {
        public RecordingToolbarView(RecordingViewModel vm)
        {
            InitializeComponent();
            // Child controls created by InitializeComponent inherit this binding context.
            this.BindingContext = vm;
        }
    }
}
