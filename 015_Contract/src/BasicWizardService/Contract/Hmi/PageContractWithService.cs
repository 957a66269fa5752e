/*
 * Abstract base for wizard pages whose subclasses read and write their data asynchronously, each
 * returning an OperationResult, and react to updated arguments; the constructor always sets the
 * page type to PageWithService.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.Utils;
using TextResources;
namespace BasicWizardService.Contract.Hmi
{
    public abstract class PageContractWithService : PageContract
    {
        public abstract Task<OperationResult> ReadData();

        public abstract Task<OperationResult> WriteData();

        /// <summary>
        /// Each subclass decides how to apply the arguments passed in here.
        /// </summary>
        public abstract void OnContractUpdated(IEnumerable<IArgument> updatedArguments);
       
        public PageContractWithService(ITextResource pageTitle, ITextResource pageDescription, string pageId)
            : base(pageTitle, pageDescription, pageId, PageType.PageWithService)
        {
        }
    }
}
