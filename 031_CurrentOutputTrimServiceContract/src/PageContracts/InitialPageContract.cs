using BasicWizardService.Contract.Hmi;
using TextResources;

namespace CurrentOutputTrim.Service.Contract.PageContracts
{
    /// <summary>
    /// Initial Page Contract as BasicPageContract
    /// </summary>
    public class InitialPageContract : PageContract
    {
        /// <summary>
        /// Returns whether this page should be visible
        /// </summary>
        public override bool IsVisible
        {
            // This page is always shown, whatever state the wizard is in; the override does not
            // depend on any device or trim data.
            get { return true; }
        }


        /// <summary>
        /// Creates a new instance of InitialPageContract
        /// </summary>
        /// <param name="pageTitle">The page title</param>
        /// <param name="pageDescription">The page description</param>
        /// <param name="pageId">The page identifier</param>
        /// <param name="type">The page type, if none defaults to undefined page type</param>
        public InitialPageContract(
            ITextResource pageTitle,
            ITextResource pageDescription,
            string pageId,
            PageType type = PageType.Undefined)
            : base(pageTitle, pageDescription, pageId, type)
        {
        }
    }
}
