/*
 * Describes an electrode factor calibration plugin whose only argument, read at position Offset,
 * supplies the access role needed to write. The plugin title, calibration name and target name
 * come from a text set that only the context constructor loads, so those three properties depend
 * on that constructor having been used. Automatic calibration warnings and instructions are
 * switched off by their flags. ClassArguments yields that one argument, in agreement with
 * StructureLength.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using GenericCalibration.Plugin.Contract;
using TextResources;
using System;
using HMIContracts.IFC400.ER0_0_1.Contracts.GDC.ElectrodeFactorCalibration.Internationalization;

namespace IFC400.ER0_0_1
{
    /// <summary>
    ///     Contract container
    /// </summary>
    public class ElectrodeFactorCalibration : ContractBase, IGenericCalibrationPluginContract
    {
        private readonly ElectrodeFactorCalibrationTexts resources;
        /// <summary>
        ///     The contractcontext supplies Arguments and LocalTextResources.
        /// </summary>
        public ElectrodeFactorCalibration(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            // This is the only assignment of resources, and the four-argument constructor leaves
            // it unset.
            resources = context.TextResourceManager.ElectrodeFactorCalibrationTexts();
        }
        /// <summary>
        ///     Contract constructor
        /// </summary>
        public ElectrodeFactorCalibration(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }
        /// <summary>
        ///     ID of the <see cref="IAccessRoleRestrictedHmiContract" />
        /// </summary>
        public static string ContractId = "GenericCalibration.UI.Xamarin.EntryPointElectrodeFactorCalibration";
        public int Offset { get; }
        public TypedArgument<int> _AccessRole_Service_Fixed;
        TypedArgument<T> CreateAccessRole_Service_Fixed<T>() => new TypedArgument<T>(Arguments[Offset], TextResourceManager);
        /// <summary>
        /// Setting this before any read creates the backing field first.
        /// </summary>
        public TypedArgument<int> AccessRole_Service_Fixed { get => _AccessRole_Service_Fixed ?? (_AccessRole_Service_Fixed = CreateAccessRole_Service_Fixed<int>()); set => AccessRole_Service_Fixed.Value = value.Value; }
        /// <summary>
        /// Reading this forces lazy creation of the access-role argument at Arguments[Offset] and
        /// returns its write requirement.
        /// </summary>
        public AccessRole RequiredWriteAccessRole => AccessRole_Service_Fixed.RequiredAccessWrite;
        public ITextResource PluginTitle => resources.PluginTitle;
        public ITextResource CalibrationName => resources.CalibrationName;
        public ITextResource TargetName => resources.TargetName;
        /// <summary>
        /// Both Requires flags are false, so the warning and instruction texts are not offered.
        /// </summary>
        public bool RequiresAutomaticCalibrationWarningMessage => false;
        public ITextResource AutomaticCalibrationWarning => throw new NotImplementedException();
        public bool RequiresAutomaticCalibrationInstructions => false;
        public ITextResource AutomaticCalibrationInstructions => throw new NotImplementedException();
        /// <summary>
        /// This must equal the single argument yielded by ClassArguments.
        /// </summary>
        public int StructureLength => 1;
        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return AccessRole_Service_Fixed;
            }
        }
        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                // No text resources are listed as arguments here, even though the titles come from
                // the loaded text set.
                yield break;
            }
        }
    }
}
