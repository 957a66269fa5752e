/*
 * Exposes a coil-ratio calibration as an access-restricted plugin contract whose only argument is
 * the access-role value at Arguments[Offset]. Read and write roles both come from that one lazily
 * created argument. The plugin title and calibration name come from a coil-ratio text set loaded
 * in the context constructor. Both Requires flags for automatic-calibration text return false.
 */
namespace IFC400.ER0_0_1
{
    using System;
    using System.Collections.Generic;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using Components.Contract;
    using TextResources;
    using GenericCalibration.Plugin.Contract;
    using GenericCalibration.Service.Contract;

    public class CoilRatioCalibration : ContractBase, IAccessRoleRestrictedHmiContract, IGenericCalibrationPluginContract
    {
        /// <summary>
        /// Coil-ratio text set, assigned only in the context constructor after the chained
        /// constructor has run; PluginTitle and CalibrationName read from it.
        /// </summary>
        private readonly HMIContracts.IFC400.ER0_0_1.Contracts.GDC.CoilRatioCalibration.Internationalization.CoilRatioCalibrationTexts resources;

        /// <summary>
        /// Chains with offset 0, so the single argument is taken from Arguments[0], then loads the
        /// text set.
        /// </summary>
        public CoilRatioCalibration(IHmiContractContext context)
            : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            this.resources = HMIContracts.IFC400.ER0_0_1.Contracts.GDC.CoilRatioCalibration.Internationalization.TextResourceManagerExtensions.CoilRatioCalibrationTexts(context.TextResourceManager);
        }

        /// <summary>
        /// Reading this creates the access-role argument on first use; the read role below shares
        /// that same instance.
        /// </summary>
        public AccessRole RequiredWriteAccessRole
        {
            get
            {
                return this.AccessRole_Service_Fixed.RequiredAccessWrite;
            }
        }

        public AccessRole RequiredReadAccessRole => this.AccessRole_Service_Fixed.RequiredAccessRead;

        public ITextResource PluginTitle
        {
            get
            {
                return this.resources.PluginTitle;
            }
        }

        public ITextResource CalibrationName
        {
            get
            {
                return this.resources.CalibrationName;
            }
        }

        public ITextResource TargetName
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public bool RequiresAutomaticCalibrationWarningMessage
        {
            get
            {
                return false;
            }
        }

        public ITextResource AutomaticCalibrationWarning
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public bool RequiresAutomaticCalibrationInstructions
        {
            get
            {
                return false;
            }
        }

        public ITextResource AutomaticCalibrationInstructions
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Index of this contract's first entry in Arguments; every argument index used here is
        /// relative to it.
        /// </summary>
        public int Offset
        {
            get;
            private set;
        }

        /// <summary>
        /// Stores the offset only; no entry of Arguments is read until a property asks for it.
        /// </summary>
        public CoilRatioCalibration(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }

        /// <summary>
        /// Wraps the entry at Arguments[Offset]; with an offset of 4 the access role comes from
        /// Arguments[4].
        /// </summary>
        private TypedArgument<T> CreateAccessRole_Service_Fixed<T>()
        {
            return new TypedArgument<T>(this.Arguments[this.Offset], this.TextResourceManager);
        }

        /// <summary>
        /// Static identifier shared by every instance of this contract.
        /// </summary>
        public static string ContractId = "GenericCalibration.UI.Xamarin.EntryPointCoilRatioCalibration";

        public TypedArgument<int> _AccessRole_Service_Fixed;

        /// <summary>
        /// The first read creates the argument and caches it in the public field; later reads
        /// return that same object.
        /// </summary>
        public TypedArgument<int> AccessRole_Service_Fixed
        {
            get
            {
                return this._AccessRole_Service_Fixed ?? (this._AccessRole_Service_Fixed = this.CreateAccessRole_Service_Fixed<int>());
            }
            // Copies only Value into the cached argument instead of replacing it, so callers
            // already holding the object see the new value.
            set
            {
                this._AccessRole_Service_Fixed.Value = value.Value;
            }
        }

        /// <summary>
        /// Number of Arguments entries this contract occupies from Offset: one, matching the single
        /// item ClassArguments yields.
        /// </summary>
        public int StructureLength
        {
            get
            {
                int size = 1;
                return size;
            }
        }

        /// <summary>
        /// Enumerating yields the access-role argument, creating it if no property has read it yet.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return this.AccessRole_Service_Fixed;
            }
        }

        /// <summary>
        /// Always empty.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }
}
