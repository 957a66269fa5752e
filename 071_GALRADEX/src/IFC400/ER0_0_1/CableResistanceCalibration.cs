/*
 * Presents cable resistance calibration as a plugin of the generic calibration UI, with titles
 * from a localized text set and access roles taken from one integer argument. That argument sits
 * at Offset in the shared array, is created on first access and is cached, and it supplies both
 * the read and write roles. The members for target, warning and instructions throw
 * NotSupportedException. Their matching Requires flags return false, so the flags should be read
 * before those members.
 */
namespace IFC400.ER0_0_1
{
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using HMIContracts.IFC400.ER0_0_1.Contracts.GDC.CableResistanceCalibration.Internationalization;
    using System.Collections.Generic;

    public class CableResistanceCalibration : ContractBase, IAccessRoleRestrictedHmiContract, GenericCalibration.Plugin.Contract.IGenericCalibrationPluginContract
    {
        private readonly CableResistanceCalibrationTexts resources;

        public TypedArgument<int> _AccessRole_Service_Fixed;

        /// <summary>
        /// Chains with offset 0, then loads the localized texts that PluginTitle and
        /// CalibrationName read.
        /// </summary>
        public CableResistanceCalibration(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            resources = context.TextResourceManager.CableResistanceCalibrationTexts();
        }

        /// <summary>
        /// Both roles come from the same argument, which is created on the first read of either.
        /// </summary>
        public AccessRole RequiredWriteAccessRole => AccessRole_Service_Fixed.RequiredAccessWrite;
        public AccessRole RequiredReadAccessRole => AccessRole_Service_Fixed.RequiredAccessRead;
        public TextResources.ITextResource PluginTitle => resources.PluginTitle;
        public TextResources.ITextResource CalibrationName => resources.CalibrationName;
        public TextResources.ITextResource TargetName => throw new System.NotSupportedException();
        public bool RequiresAutomaticCalibrationWarningMessage => false;
        public TextResources.ITextResource AutomaticCalibrationWarning => throw new System.NotSupportedException();
        public bool RequiresAutomaticCalibrationInstructions => false;
        public TextResources.ITextResource AutomaticCalibrationInstructions => throw new System.NotSupportedException();

        public int Offset { get; }

        public CableResistanceCalibration(IArgument[] arguments, IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        private TypedArgument<T> CreateAccessRole_Service_Fixed<T>()
        {
            return new TypedArgument<T>(base.Arguments[Offset], base.TextResourceManager);
        }

        public TypedArgument<int> AccessRole_Service_Fixed
        {
            get
            {
                return _AccessRole_Service_Fixed ?? (_AccessRole_Service_Fixed = this.CreateAccessRole_Service_Fixed<int>());
            }
            // Copies only Value into the cached argument; the instance passed in is not stored.
            set
            {
                _AccessRole_Service_Fixed.Value = value.Value;
            }
        }

        /// <summary>
        /// One slot, matching the single argument yielded by ClassArguments.
        /// </summary>
        public int StructureLength => 1;

        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return AccessRole_Service_Fixed;
            }
        }

        public IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }

        public static string ContractId = "GenericCalibration.UI.Xamarin.EntryPointCableResistanceCalibration";
    }
}
