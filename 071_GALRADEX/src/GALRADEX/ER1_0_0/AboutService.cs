using System;
using System.Collections.Generic;
using System.IO;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.ServicesAbout.Contract;
using TextResources;
using TextResources.ResourceManager;
using Microsoft.Maui.Controls;
using Microsoft.Maui.ApplicationModel;
using HMI.Runtime.Mobile.Contracts;
using HMI.Runtime.Mobile.Services;
using HMI.Core.Services.About.Contract;
using HMI.Core.Services;

namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Contract implementation of the mobile about service.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    [System.CodeDom.Compiler.GeneratedCode("HMI.Core.ContractGeneration", "1.9.5.0")]
    public class AboutService : ContractBase, IMobileAboutServiceContract
    {
        /// <summary>
        /// Inner field for output parameters of critical methods.
        /// </summary>
        private HMI.Core.Services.CriticalArguments criticalArguments = new HMI.Core.Services.CriticalArguments();
        
        /// <summary>
        /// Identifier for contract AboutService.
        /// </summary>
        public static string ContractId = "HMI.Core.Services.About.Service.EntryPointAbout";

        /// <summary>
        /// Creates the contract from its execution context.
        /// </summary>
        /// <param name="context">Execution context</param>
        public AboutService(IHmiContractContext context) 
            : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            this.ApplicationName = new DelegateTextResource(new DelegateTextResourceGetter<string>(() => AppInfo.Current.Name));
        }

        /// <summary>
        /// Implements contract Property System.IO.Stream CompanyLogo.
        /// </summary>
        public System.IO.Stream CompanyLogo
        {
            get
            {
                return GetCompanyLogo();
            }
        }

        /// <summary>
        /// Implements contract Property System.String CompanyUrl.
        /// </summary>
        public string CompanyUrl
        {
            get
            {
                IAppInformation appInformation = DependencyService.Resolve<IAppInformation>();
                return appInformation.CompanyUrl;
            }
        }

        /// <summary>
        /// Implements contract Property TextResources.ITextResource ApplicationName.
        /// </summary>
        public TextResources.ITextResource ApplicationName { get; }

        /// <summary>
        /// Implements contract Method System.IO.Stream GetCompanyLogo().
        /// </summary>
        public System.IO.Stream GetCompanyLogo()
        {
            return DependencyService.Resolve<IResourceResolverService>().GetResourceStream("company_logo.png").Result;
        }

        /// <summary>
        /// Implements contract Property System.Int32 Offset.
        /// </summary>
        public int Offset { get; } = default(System.Int32);

        /// <summary>
        /// Output parameters of critical methods.
        /// </summary>
        public HMI.Core.Services.CriticalArguments CriticalArguments
        {
            get
            {
                return this.criticalArguments;
            }
        }

        /// <summary>
        /// Generated for parent contract <c>AboutService(IHmiContractContext context)</c> to be used in all nested classes.
        /// </summary>
        public AboutService(IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset) 
            : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }

        /// <summary>
        /// Implements contract Property System.Int32 StructureLength.
        /// </summary>
        public System.Int32 StructureLength
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Implements contract Property System.Collections.Generic.IEnumerable<Core.IArgument> ClassArguments.
        /// </summary>
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
                yield break;
            }
        }

        /// <summary>
        /// Implements contract Property System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources.
        /// </summary>
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }
}
