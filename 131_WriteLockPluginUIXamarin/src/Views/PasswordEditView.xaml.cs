/*
 * Code-behind for a XAML-compiled content view; it only builds the markup's visual tree and adds
 * no behavior.
 */
using System.Runtime.CompilerServices;
using WriteLockPlugin.UI.Xamarin.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace WriteLockPlugin.UI.Xamarin.Views
{
   [XamlCompilation(XamlCompilationOptions.Compile)]
   public partial class PasswordEditView : ContentView
   {
      #region Methods
      #region constructor
      public PasswordEditView()
      {
         // Builds the controls from the compiled markup, so it must run before any code touches
         // them.
         InitializeComponent();
      }
      #endregion
      #endregion
   }
}
