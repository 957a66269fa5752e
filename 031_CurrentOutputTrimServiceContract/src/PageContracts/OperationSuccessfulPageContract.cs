using BasicWizardService.Contract.Hmi;
using TextResources;

namespace CurrentOutputTrim.Service.Contract.PageContracts
{
    /// <summary>
    /// Operation Successful Page Contract as BasicPageContract
    /// </summary>
    public class OperationSuccessfulPageContract : PageContract
    {

        /// <summary>
        /// Creates a new instance of OperationSuccessfulPageContract
        /// </summary>
        /// <param name="pageTitle">The page title</param>
        /// <param name="pageDescription">The page description</param>
        /// <param name="pageId">The page identifier</param>
        /// <param name="type">The page type, if none defaults to undefined page type</param>
        public OperationSuccessfulPageContract(
            ITextResource pageTitle,
            ITextResource pageDescription,
            string pageId,
            PageType type = PageType.Undefined)
            : base(pageTitle, pageDescription, pageId, type)
        {
        }
    }
}
