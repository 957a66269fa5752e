/*
 * Base page that hides the navigation bar and gives a default back-button answer of false.
 */
using System.Threading.Tasks;
using HMI.Controls.Xamarin.Services;
using Xamarin.Forms;

namespace MIRETO.UI.Pages.Base
{
    public partial class BasePage : ContentPage, IBackButtonPage
    {
        private const string ORIENTATION = "OrientationChange";

        public BasePage()
        {
            InitializeComponent();
            // Runs in the constructor, so every page derived from this one starts without a
            // navigation bar.
            NavigationPage.SetHasNavigationBar(this, false);
        }

        public virtual Task<bool> OnBackPressed(bool requestFullRewind)
        {
            // Returns an already completed task, so callers awaiting it continue without waiting.
            return Task.FromResult(false);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
        }
    }
}
