/*
 * Nests a private holder that pairs an object array with its owning SetupPage.
 */
using MIRETO.UI.Pages.Base;

namespace MIRETO.Views
{
    #region SetupPage
    public partial class SetupPage : BasePage
    {
         private sealed partial class ParentScope {
          internal object[] parentValues;
          internal SetupPage root;
         }
    }
    #endregion
}
