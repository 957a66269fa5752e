namespace LevelBasicWizardsServices.Contracts.HmiCommon
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using BasicWizardService.Contract.Hmi;
    using HMI.Core;
    using TextResources;
    
    /// <summary>
    /// Page contract for summary page
    /// </summary>
    public abstract class SummaryPageContract : PageContractWithArguments
    {
        /// <summary>
        /// Asynchronous task to get the distance of the device
        /// </summary>
        /// <returns></returns>
        public abstract Task ReadDistance();
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="pageTitle">Localized title of page</param>
        /// <param name="pageDescription">Localized description of page</param>
        /// <param name="pageId">Id of Page</param>
        /// <param name="images">A collection of <see cref="ImageWithLegendContract"/> to render on 
        /// the page. This collection with no images by default.</param>
        /// <param name="type">The type of the page. <see cref="BasicWizardService.Contract.Hmi.PageType" /> for more information.</param>
        protected SummaryPageContract(ITextResource pageTitle, ITextResource pageDescription, string pageId, IList<IArgument> args, IEnumerable<ImageWithLegendContract> images = null, PageType type = PageType.Edit, bool isReadOnly = false) : base(pageTitle, pageDescription, pageId, args, images, type, isReadOnly)
        {
        }
    }
}
