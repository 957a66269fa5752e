/*
 * Describes a zero-calibration entry for a generic calibration plugin: one access-role argument
 * plus fixed texts and flags. The access roles come from a lazily built wrapper around
 * Arguments[Offset]. Title, calibration name, warning and instruction texts come from a
 * ZeroCalibrationTexts set that the context constructor fetches from the text resource manager,
 * while the two Requires flags are constant true. TargetName is not offered and throws
 * NotSupportedException when read.
 */
using System;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMIContracts.MFC400S.ER2_0_2.Contracts.GDC.ZeroCalibration.Internationalization;
using GenericCalibration.Plugin.Contract;
using TextResources;

namespace MFC400S.ER2_0_2
{
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ContractGeneration", "1.0.0.x")]
    public class ZeroCalibrationPlugin : ContractBase, IAccessRoleRestrictedHmiContract, IHmiContract, IGenericCalibrationPluginContract
    {

        /// <summary>
        /// Reads through AccessRole_Operator_Fixed, which creates and caches its wrapper on first
        /// access.
        /// </summary>
        public AccessRole RequiredWriteAccessRole
        {
            get
            {
                return this.AccessRole_Operator_Fixed.RequiredAccessWrite;
            }
        }
        public AccessRole RequiredReadAccessRole => this.AccessRole_Operator_Fixed.RequiredAccessRead;
        
        /// <summary>
        /// First slot of this structure in Arguments; the context constructor sets it to 0.
        /// </summary>
        public int Offset { get; }

        public ZeroCalibrationPlugin(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }

        private TypedArgument<T> CreateAccessRole_Operator_Fixed<T>()
        {
            return new TypedArgument<T>(this.Arguments[this.Offset+0], this.TextResourceManager);
        }

        /// <summary>
        /// The getter builds the wrapper once and keeps it in _AccessRole_Operator_Fixed; the
        /// setter copies the value into that kept wrapper.
        /// </summary>
        public TypedArgument<int> AccessRole_Operator_Fixed
        {
            get
            {
                TypedArgument<int> temp = this._AccessRole_Operator_Fixed;
                if (temp != null)
                {
                    return temp;
                }
                else
                {
                    return this._AccessRole_Operator_Fixed = this.CreateAccessRole_Operator_Fixed<int>();
                }
                
            }
            set
            {                
                this._AccessRole_Operator_Fixed.Value = value.Value;
            }
        }

         public TypedArgument<int> _AccessRole_Operator_Fixed;
        
        
        /// <summary>
        /// One, for the single access-role argument.
        /// </summary>
        public int StructureLength
        {
            get
            {
                return 1;
            }
        }
        
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                
                yield return this.AccessRole_Operator_Fixed;
                
            }
        }
        
        /// <summary>
        /// Yields nothing; the calibration texts are served through the separate properties below
        /// instead.
        /// </summary>
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                
                yield break;
            }
        }
        
        /// <summary>
        /// Set only by the context constructor, from the text resource manager's
        /// ZeroCalibrationTexts; the title, name, warning and instruction properties read from it.
        /// </summary>
        private readonly ZeroCalibrationTexts resources;

        /// <summary>
        /// Chains to the four-argument constructor with offset 0 first, then loads the calibration
        /// texts.
        /// </summary>
        public ZeroCalibrationPlugin(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            resources = context.TextResourceManager.ZeroCalibrationTexts();
        }

        /// <summary>
        /// Stored by PluginNavigation as ZeroCalibrationPluginId.
        /// </summary>
        public static string ContractId = "GenericCalibration.UI.Xamarin.EntryPointZeroCalibration";

        /// <summary>
        /// IGenericCalibrationPluginContract method
        /// </summary>
        public ITextResource PluginTitle => resources.PluginTitle;

        /// <summary>
        /// IGenericCalibrationPluginContract method
        /// </summary>
        public ITextResource CalibrationName => resources.CalibrationName;

        /// <summary>
        /// IGenericCalibrationPluginContract method
        /// </summary>
        public ITextResource TargetName => throw new NotSupportedException();

        /// <summary>
        /// IGenericCalibrationPluginContract method
        /// </summary>
        public bool RequiresAutomaticCalibrationWarningMessage => true;

        /// <summary>
        /// IGenericCalibrationPluginContract method
        /// </summary>
        public ITextResource AutomaticCalibrationWarning => resources.AutomaticCalibrationWarning;

        /// <summary>
        /// IGenericCalibrationPluginContract method
        /// </summary>
        public bool RequiresAutomaticCalibrationInstructions => true;

        /// <summary>
        /// IGenericCalibrationPluginContract method
        /// </summary>
        public ITextResource AutomaticCalibrationInstructions => resources.AutomaticCalibrationInstructions;
    }
}
