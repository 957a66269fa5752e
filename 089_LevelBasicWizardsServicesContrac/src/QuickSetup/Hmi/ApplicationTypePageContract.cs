/*
 * Wraps a single combo for choosing the application type in a content page with no images. The
 * combo is the base page's only argument and is also reported as the only initial argument.
 */
namespace LevelBasicWizardsServices.Contracts.QuickSetup.Hmi
{
    using System.Collections.Generic;
    using BasicWizardService.Contract.Hmi;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;

    public class ApplicationTypePageContract : PageContractWithArguments
    {
        private readonly IComboTypedArgument<int, IStandardComboMember<int>> applicationType;

        public ApplicationTypePageContract(
            ITextResource pageTitle,
            ITextResource pageDescription,
            string pageId,
            IComboTypedArgument<int, IStandardComboMember<int>> appLicationType)
            : base(pageTitle, pageDescription, pageId, new List<IArgument> { appLicationType }, null, PageType.Content, false)
        {
            this.applicationType = appLicationType;
        }

        public IComboTypedArgument<int, IStandardComboMember<int>> ApplicationType => this.applicationType;

        /// <summary>
        /// A new array is built on each read, but it always holds the same combo instance.
        /// </summary>
        public override IEnumerable<IArgument> InitalArguments => new IArgument[] { this.ApplicationType };
    }
}
