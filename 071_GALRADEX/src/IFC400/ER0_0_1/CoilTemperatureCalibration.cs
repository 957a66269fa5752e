/*
 * Exposes a coil-temperature calibration as an access-restricted plugin contract backed by a
 * single access-role argument at Arguments[Offset]. Read and write roles both come from that
 * lazily created argument. The plugin title, calibration name and target name come from the
 * coil-temperature text set loaded in the context constructor. Both Requires flags for
 * automatic-calibration text return false.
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

    public class CoilTemperatureCalibration : ContractBase, IAccessRoleRestrictedHmiContract, IGenericCalibrationPluginContract
    {
        /// <summary>
        /// Coil-temperature text set, assigned only in the context constructor after the chained
        /// constructor returns.
        /// </summary>
        private readonly IFC400.ER0_0_1.Contracts.GDC.CoilTemperatureCalibration.Internationalization.CoilTemperatureCalibrationTexts resources;

        /// <summary>
        /// Chains with offset 0, so the access role is read from Arguments[0], then loads the text
        /// set.
        /// </summary>
        public CoilTemperatureCalibration(IHmiContractContext context)
            : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            this.resources = IFC400.ER0_0_1.Contracts.GDC.CoilTemperatureCalibration.Internationalization.TextResourceManagerExtensions.CoilTemperatureCalibrationTexts(context.TextResourceManager);
        }

        /// <summary>
        /// Reading it creates the access-role argument on first use; the read role below shares
        /// that instance.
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

        /// <summary>
        /// Read from the same coil-temperature text set as PluginTitle and CalibrationName.
        /// </summary>
        public ITextResource TargetName
        {
            get
            {
                return this.resources.TargetName;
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
        /// Index of this contract's first entry in Arguments; the access role is read from exactly
        /// this slot.
        /// </summary>
        public int Offset
        {
            get;
            private set;
        }

        /// <summary>
        /// Stores the offset only; Arguments[Offset] is not read until AccessRole_Service_Fixed is
        /// first used.
        /// </summary>
        public CoilTemperatureCalibration(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }

        /// <summary>
        /// Wraps Arguments[Offset]; with an offset of 2 the role comes from Arguments[2].
        /// </summary>
        private TypedArgument<T> CreateAccessRole_Service_Fixed<T>()
        {
            return new TypedArgument<T>(this.Arguments[this.Offset], this.TextResourceManager);
        }

        /// <summary>
        /// Static identifier shared by every instance of this contract.
        /// </summary>
        public static string ContractId = "GenericCalibration.UI.Xamarin.EntryPointCoilTemperatureCalibration";

        public TypedArgument<int> _AccessRole_Service_Fixed;

        public TypedArgument<int> AccessRole_Service_Fixed
        {
            get
            {
                // Created on first read and cached after that. The setter also goes through this
                // getter.
                return this._AccessRole_Service_Fixed ?? (this._AccessRole_Service_Fixed = this.CreateAccessRole_Service_Fixed<int>());
            }
            // Copies only Value, so the cached argument stays the object earlier readers hold,
            // even when this set is what first creates it.
            set
            {
                this.AccessRole_Service_Fixed.Value = value.Value;
            }
        }

        /// <summary>
        /// One slot, matching the single item ClassArguments yields.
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
        /// Yields the access-role argument, creating it if nothing has read it yet.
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
