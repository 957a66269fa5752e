using System;
using HMI.Core;
using HMI.Core.Services.Reporting.Contract;
using System.Collections.Generic;
using System.Linq;
using HMI.Core.ContractGeneration;
using TextResources;

namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Service for Reporting.
    /// </summary>
    public class ReportingService : ContractBase, IReportingServiceContract
    {
        /// <summary> The storage for getter Service_Overview_Device_Parameters. </summary>
        public Overview_Device_Parameters_ES _Overview_Device_Parameters_ES; 
        /// <summary> The storage for getter Service_Report_Content_Providers. </summary>
        public Report_Content_Providers_ES _Report_Content_Providers_ES; 
        /// <summary> The storage for getter Service_Report_Header_Provider. </summary>
        public Report_Header_Provider_ES _Report_Header_Provider_ES; 

        /// <summary> Gets identifier of the contract, i.e. instance 'EntryPointReporting' </summary>
        public int Offset { get; }

        public HMI.Core.Services.CriticalArguments CriticalArguments { get; } = new HMI.Core.Services.CriticalArguments();

        /// <summary>
        /// Construct instance of type ReportingService
        /// </summary>
        /// <param name="argument"> The arguments for request communication with the contract </param>
        /// <param name="environment"> The execution environment instance </param>
        public ReportingService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary> Gets the service Service_Overview_Device_Parameters. </summary>
        /// <value> The service Service_Overview_Device_Parameters. </value>
        public Overview_Device_Parameters_ES Overview_Device_Parameters_ES
        {
            // Each sub-service is created lazily at a fixed offset from this contract's Offset: 0,
            // 8 and 19. With StructureLength 20, the header provider occupies the last slot, index
            // 19.
            get { return _Overview_Device_Parameters_ES ?? (_Overview_Device_Parameters_ES = new Overview_Device_Parameters_ES(Arguments, Environment, TextResourceManager, Offset + 0)); }
        }

        /// <summary> Gets the service Service_Report_Content_Providers. </summary>
        /// <value> The service Service_Report_Content_Providers. </value>
        public Report_Content_Providers_ES Report_Content_Providers_ES
        {
            get { return _Report_Content_Providers_ES ?? (_Report_Content_Providers_ES = new Report_Content_Providers_ES(Arguments, Environment, TextResourceManager, Offset + 8)); }
        }

        /// <summary> Gets the service Service_Report_Header_Provider. </summary>
        /// <value> The service Service_Report_Header_Provider. </value>
        public Report_Header_Provider_ES Report_Header_Provider_ES
        {
            get { return _Report_Header_Provider_ES ?? (_Report_Header_Provider_ES = new Report_Header_Provider_ES(Arguments, Environment, TextResourceManager, Offset + 19)); }
        }

        /// <summary>
        /// Gets the structure length.
        /// </summary>
        /// <value>
        /// The structure length.
        /// </value>
        public int StructureLength => 20;

        /// <summary>
        /// Gets the class arguments.
        /// </summary>
        /// <value>
        /// The class arguments.
        /// </value>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Arguments are concatenated in offset order, parameters, then content providers,
                // then header, and touching this property creates all three sub-services.
                foreach(var instance in Overview_Device_Parameters_ES.ClassArguments)
                {
                    yield return instance;
                }
                foreach(var instance in Report_Content_Providers_ES.ClassArguments)
                {
                    yield return instance;
                }
                foreach(var instance in Report_Header_Provider_ES.ClassArguments)
                {
                    yield return instance;
                }
            }
        }

        /// <summary>
        /// Gets the texts.
        /// </summary>
        /// <value>
        /// The texts.
        /// </value>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                // Reporting defines no texts of its own, so this sequence is always empty.
                yield break;
            }
        }

        /// <summary>
        /// Construct instance of type ReportingService
        /// </summary>
        /// <param name="argument"> An instance of IHmiContractContext encapsulated all arguments required by this service </param>
        public ReportingService(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }


        /// <summary> Gets the Arguments to retrieve the DeviceIdentifier, DeviceMeasurementValues and DeviceSnapshotHeader </summary>
        public IEnumerable<IArgument> OverviewDeviceParameters => Enumerable.Empty<IArgument>(); 

        /// <summary>
        /// Get the Identifier of ReportHeaderProvider
        /// </summary>
        /// <value> The Identifier of ReportHeaderProvider </value>
        public string ReportHeaderProviderId => Report_Header_Provider_ES.HeaderProviderId.Value; 

        /// <summary>
        /// Get a list of Identifiers of ReportContentProviders
        /// </summary>
        /// <value> A list of Identifiers of ReportContentProviders </value>
        public IEnumerable<string> ReportContentProviderIds => Report_Content_Providers_ES.ClassArguments.Select(arg => arg.Value); 
        /// <summary>
        /// Get Identifier of ReportingService
        /// </summary>
        public static string ContractId = "HMI.Core.Services.Reporting.EntryPointReporting";
    }
}
