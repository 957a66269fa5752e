/*
 * Exposes five consecutive arguments, starting at Offset, under trimming names: two measured
 * values, a simulation variable id and two commit commands. The context constructor also builds a
 * fixed four-page sequence: an initial page, a low-trimming page editing ZeroTrimmingValue, a
 * high-trimming page editing GainTrimmingValue, and a completion page. Each argument is created on
 * the first get and cached in a public field declared at the end of the class. StructureLength
 * reports five slots, and ClassArguments yields them in index order.
 */
using System;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.ResourceManager;
using TextResources;
using CriticalArguments = HMI.Core.Services.CriticalArguments;
using CurrentOutputBasic.Service.Contract;
using CurrentOutputBasic.Service.Contract.GDC;
using HMI.Core.Services;
using CurrentOutputTrim.Service.Contract.HART;
using BasicWizardService.Contract.Hmi;
using CurrentOutputTrim.Service.Contract.PageContracts;

namespace GALRADEX.ER1_0_0
{
    public class CurrentOutputTrimService : ContractBase, ICurrentOutputTrimServiceContract
    {
        /// <summary>
        /// Only the context constructor fills this list. The four-argument constructor leaves it
        /// empty.
        /// </summary>
        private readonly List<PageContract> pages = new List<PageContract>();

        public IEnumerable<PageContract> Pages => pages;

        /// <summary>
        /// The 4 mA measured value at Offset serves as the zero-trimming input.
        /// </summary>
        public TypedArgument<double> ZeroTrimmingValue => Par_36003_Calib_CO_4mA_MeasuredValue;

        /// <summary>
        /// The 20 mA measured value at Offset+1 serves as the gain-trimming input.
        /// </summary>
        public TypedArgument<double> GainTrimmingValue => Par_36005_Calib_CO_20mA_MeasuredValue;

        /// <summary>
        /// The commit commands use the slots at Offset+3 (zero) and Offset+4 (gain).
        /// </summary>
        public TypedArgument<int> CommitZeroTrimming => Par_60144_QuickOp_OP_CO_CALIBRATION_4_MA;

        public TypedArgument<int> CommitGainTrimming => Par_60145_QuickOp_OP_CO_CALIBRATION_20_MA;

        /// <summary>
        /// Returns the text form of the int at Offset+2. For example, a value of 5 gives "5".
        /// </summary>
        public string CurrentOutputSimulationId => CurrentOutputSimulationVariableId.Value.ToString();

        public CriticalArguments CriticalArguments { get; } = new CriticalArguments();

        public static string ContractId = "CurrentOutputTrim.Service.EntryPointTrimming";
        public int Offset { get; }

        /// <summary>
        /// The chained constructor sets Offset to 0 before the body runs, so ZeroTrimmingValue and
        /// GainTrimmingValue resolve to indices 0 and 1 when the page lists are built.
        /// </summary>
        public CurrentOutputTrimService(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            var lowList = new List<IArgument> { ZeroTrimmingValue };
            var highList = new List<IArgument> { GainTrimmingValue };
            // Page ids "1" to "4" follow the order in which the pages are added. Only the two
            // trimming pages are of type Execution, and each gets a one-element argument list.
            pages.Add(new InitialPageContract(null, null, "1", PageType.Normal));
            pages.Add(new TrimmingLowPageContract(null, null, "2", lowList, null, PageType.Execution, false));
            pages.Add(new TrimmingHighPageContract(null, null, "3", highList, null, PageType.Execution, false));
            pages.Add(new TrimmingCompletePageContract(null, null, "4", PageType.Normal));
        }

        public CurrentOutputTrimService(IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }
        
        private TypedArgument<T> CreatePar_36003_Calib_CO_4mA_MeasuredValue<T>()
        {
            // Reads Arguments[Offset]. An array shorter than Offset+5 throws when a later slot is
            // first read.
            return new TypedArgument<T>(Arguments[Offset], TextResourceManager);
        }
        public TypedArgument<double> Par_36003_Calib_CO_4mA_MeasuredValue { get
            {
                // Creates the argument once and reuses it on every later get.
                return _Par_36003_Calib_CO_4mA_MeasuredValue ?? (_Par_36003_Calib_CO_4mA_MeasuredValue = CreatePar_36003_Calib_CO_4mA_MeasuredValue<double>());
            } set
            {
                // Copies only the Value into the cached instance, so the getter must have run
                // first.
                _Par_36003_Calib_CO_4mA_MeasuredValue.Value = value.Value;
            } }
        private TypedArgument<T> CreatePar_36005_Calib_CO_20mA_MeasuredValue<T>()
        {
            // Uses the slot at Offset+1.
            return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }
        public TypedArgument<double> Par_36005_Calib_CO_20mA_MeasuredValue { get
            {
                // Creates the argument once and reuses it on every later get.
                return _Par_36005_Calib_CO_20mA_MeasuredValue ?? (_Par_36005_Calib_CO_20mA_MeasuredValue = CreatePar_36005_Calib_CO_20mA_MeasuredValue<double>());
            } set
            {
                // Copies only the Value into the cached instance, so the getter must have run
                // first.
                _Par_36005_Calib_CO_20mA_MeasuredValue.Value = value.Value;
            } }

        private TypedArgument<T> CreateCurrentOutputSimulationVariableId<T>()
        {
            // Uses the slot at Offset+2, between the measured values and the commit commands.
            return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        }
        public TypedArgument<int> CurrentOutputSimulationVariableId
        {
            get
            {
                return _CurrentOutputSimulationVariableId ?? (_CurrentOutputSimulationVariableId = CreateCurrentOutputSimulationVariableId<int>());
            }
            set
            {
                // Copies only the Value into the cached instance, so the getter must have run
                // first.
                _CurrentOutputSimulationVariableId.Value = value.Value;
            }
        }
        
        private TypedArgument<T> CreatePar_60144_QuickOp_OP_CO_CALIBRATION_4_MA<T>()
        {
            // Uses the slot at Offset+3.
            return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }
        public TypedArgument<int> Par_60144_QuickOp_OP_CO_CALIBRATION_4_MA { get
            {
                return _Par_60144_QuickOp_OP_CO_CALIBRATION_4_MA ?? (_Par_60144_QuickOp_OP_CO_CALIBRATION_4_MA = CreatePar_60144_QuickOp_OP_CO_CALIBRATION_4_MA<int>());
            } set
            {
                // Copies only the Value into the cached instance, so the getter must have run
                // first.
                _Par_60144_QuickOp_OP_CO_CALIBRATION_4_MA.Value = value.Value;
            } }
        private TypedArgument<T> CreatePar_60145_QuickOp_OP_CO_CALIBRATION_20_MA<T>()
        {
            // Uses the slot at Offset+4, the last one in this contract's window.
            return new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
        }
        public TypedArgument<int> Par_60145_QuickOp_OP_CO_CALIBRATION_20_MA { get
            {
                return _Par_60145_QuickOp_OP_CO_CALIBRATION_20_MA ?? (_Par_60145_QuickOp_OP_CO_CALIBRATION_20_MA = CreatePar_60145_QuickOp_OP_CO_CALIBRATION_20_MA<int>());
            } set
            {
                // Copies only the Value into the cached instance, so the getter must have run
                // first.
                _Par_60145_QuickOp_OP_CO_CALIBRATION_20_MA.Value = value.Value;
            } }

        public int StructureLength
        {
            get
            {
                // The last position is 4, so the window is 4+1 = 5 slots. With Offset 0 it covers
                // indices 0 through 4.
                return 4+1;
            }
        }
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // The order matches slot positions 0 to 4. Enumerating creates any argument that
                // was not yet cached.
                yield return Par_36003_Calib_CO_4mA_MeasuredValue;
                yield return Par_36005_Calib_CO_20mA_MeasuredValue;                
                yield return CurrentOutputSimulationVariableId;
                yield return Par_60144_QuickOp_OP_CO_CALIBRATION_4_MA;
                yield return Par_60145_QuickOp_OP_CO_CALIBRATION_20_MA;
            }
        }
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
        
        /// <summary>
        /// These public backing fields stay null until the matching property is first read.
        /// </summary>
        public HMI.Core.TypedArgument<double> _Par_36003_Calib_CO_4mA_MeasuredValue;
        
        public HMI.Core.TypedArgument<double> _Par_36005_Calib_CO_20mA_MeasuredValue;
        
        public HMI.Core.TypedArgument<int> _CurrentOutputSimulationVariableId;
        
        public HMI.Core.TypedArgument<int> _Par_60144_QuickOp_OP_CO_CALIBRATION_4_MA;
        
        public HMI.Core.TypedArgument<int> _Par_60145_QuickOp_OP_CO_CALIBRATION_20_MA;
        
    }
}
