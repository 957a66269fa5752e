/*
 * Adds to the SetupPage page class one static object, shared by every instance.
 */
namespace MIRETO.Views
{
    using MIRETO.UI.Pages.Base;
    using Xamarin.Forms;

    public partial class SetupPage : BasePage
    {
        private static readonly object sync = new object();
    }
}
