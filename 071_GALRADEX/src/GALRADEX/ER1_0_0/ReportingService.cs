/*
 * Declares the reporting service contract, built from three components placed at fixed offsets in
 * one shared argument array. Each component is created on first access and cached, at Offset,
 * Offset+6 and Offset+14. The reporting properties derive their values from those components:
 * visible overview parameters, content provider ids, and the header provider id. ClassArguments
 * concatenates the components' arguments in overview, content, header order. StructureLength
 * reports 15 slots for the whole block.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using HMI.Core.Services.Reporting.Contract;
using System.Collections.Generic;
using System.Linq;
using ReportCriticalArguments =  HMI.Core.Services.CriticalArguments;
using TextResources;

namespace GALRADEX.ER1_0_0
{
#pragma warning disable 1591
    public class ReportingService
        : ContractBase, IReportingServiceContract
    {
        public ReportingService(HMI.Core.IHmiContractContext context)
        : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }

        public IEnumerable<HMI.Core.IArgument> OverviewDeviceParameters
        {
            get
            {
                // Only arguments whose IsVisible is true are returned. The filter runs lazily each
                // time the result is enumerated.
                return OverviewDeviceParameters_ES.ClassArguments.Where(a => a.IsVisible);
            }
        }

        public string ReportHeaderProviderId { get { return ReportHeaderProvider_ES.HeaderProviderId.Value; } }

        /// <summary>
        /// Each content provider id is the Value of one of the content component's arguments, in
        /// that component's order.
        /// </summary>
        public IEnumerable<string> ReportContentProviderIds { get { return ReportContentProviders_ES.ClassArguments.Select(x => x.Value); } }

        public int Offset { get; private set; }
        public ReportingService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
        : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        #region Components

        #region ES

        /// <summary>
        /// With Offset 0 the three components start at Arguments[0], Arguments[6] and
        /// Arguments[14]. Moving one start index means changing the others and StructureLength
        /// together.
        /// </summary>
        public OverviewDeviceParameters_ES OverviewDeviceParameters_ES => _OverviewDeviceParameters_ES
                                ?? (_OverviewDeviceParameters_ES = new OverviewDeviceParameters_ES(Arguments, this.Environment, this.TextResourceManager, this.Offset));
        public OverviewDeviceParameters_ES _OverviewDeviceParameters_ES;
        
        public ReportContentProviders_ES ReportContentProviders_ES => _ReportContentProviders_ES
                                ?? (_ReportContentProviders_ES = new ReportContentProviders_ES(Arguments, this.Environment, this.TextResourceManager, this.Offset + 6));
        public ReportContentProviders_ES _ReportContentProviders_ES;
        
        public ReportHeaderProvider_ES ReportHeaderProvider_ES => _ReportHeaderProvider_ES
                                ?? (_ReportHeaderProvider_ES = new ReportHeaderProvider_ES(Arguments, this.Environment, this.TextResourceManager, this.Offset + 14));
        public ReportHeaderProvider_ES _ReportHeaderProvider_ES;
        #endregion //ES


        #endregion //Components


        public CriticalArguments CriticalArguments { get; } = new ReportCriticalArguments();
        /// <summary>
        /// Fifteen is Offset+14 plus the one slot starting at the header component's index.
        /// </summary>
        public int StructureLength { get { return 15; } }

        #region IFBHmiContract

        public static string ContractId = "HMI.Core.Services.Reporting.EntryPointReporting";

        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // The order of these loops sets the order of ClassArguments. Enumerating it
                // creates any component not yet built.
                foreach (var arg in OverviewDeviceParameters_ES.ClassArguments)
                {
                    yield return arg;
                }
                foreach (var arg in ReportContentProviders_ES.ClassArguments)
                {
                    yield return arg;
                }
                foreach (var arg in ReportHeaderProvider_ES.ClassArguments)
                {
                    yield return arg;
                }
            }
        }

        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                foreach (var txt in Enumerable.Empty<ITextResource>())
                    yield return txt;
            }
        }
        #endregion //IClassBase
    }
#pragma warning restore 1591
}
