/*
 * Maps seven consecutive entries of a shared argument array, starting at Offset, onto named
 * simulation settings and exposes them through ISimulationArgs. Each setting is built lazily by
 * its Create method on the first read of its property and cached in the matching public field.
 * Enum-valued settings get a fresh enum container whose items serve as the combo choices and drive
 * the conversion between raw values and items. ClassArguments and GetReadableArgs walk the seven
 * settings in slot order, which creates any not yet built. Most ISimulationArgs members return the
 * cached settings, while SimulatedValue and SimulatedComboValue give other typed views of slot
 * Offset + 1.
 */
using System;
using System.Linq;

namespace MFC400S.ER2_0_2
{
    public class ControlInputASim_struct : HMI.Core.ContractGeneration.ContractBase, global::SimulationService.Contract.GDC.ISimulationArgs
    {
        public ControlInputASimfmtInfEnabled_ItemTypedArgument<int> _VarSimEnable;
        /// <summary>
        /// Reads slot Offset + 0. The first delegate maps a raw value to the first item of the
        /// container whose Value compares equal under EnumFieldConverter&lt;T&gt;.Equality, or to
        /// null when none matches. The second maps an item back to its Value converted to T. Both
        /// close over this call's container, so items are shared only within one created argument.
        /// </summary>
        private ControlInputASimfmtInfEnabled_ItemTypedArgument<T> CreateVarSimEnable<T>()
        {
            ControlInputASimfmtInfEnabled<T> enumContainer = new ControlInputASimfmtInfEnabled<T>("ControlInputASimEnabled", this.Environment, this.TextResourceManager);
            return new ControlInputASimfmtInfEnabled_ItemTypedArgument<T>(this.Arguments[this.Offset + 0], this.TextResourceManager, ((a, v) => enumContainer.All.FirstOrDefault( e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v,e.Value))), (a, e) =>  HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public ControlInputASimfmtInfEnabled_ItemTypedArgument<int> VarSimEnable
        {
            // Creates the argument on first read and returns the cached one afterwards.
            get { return _VarSimEnable ?? (_VarSimEnable = CreateVarSimEnable<int>()); }
            // Assignment copies only the value from the given argument into the existing one, so
            // the instance stays bound to its own slot in Arguments and the argument passed in is
            // not kept.
            set {   ((HMI.Core.TypedArgument<int>)_VarSimEnable).Value = ((HMI.Core.TypedArgument<int>)value).Value;  }
        }


        public FmtInfgdc_07713_28_ItemTypedArgument<int> _VarSimValue;
        private FmtInfgdc_07713_28_ItemTypedArgument<T> CreateVarSimValue<T>()
        {
            FmtInfgdc_07713_28<T> enumContainer = new FmtInfgdc_07713_28<T>("gdc_07713_28", this.Environment, this.TextResourceManager);
            // Same lookup pattern as VarSimEnable, on slot Offset + 1; with Offset 10, for
            // example, this reads Arguments[11].
            return new FmtInfgdc_07713_28_ItemTypedArgument<T>(this.Arguments[this.Offset + 1], this.TextResourceManager, ((a, v) => enumContainer.All.FirstOrDefault( e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v,e.Value))), (a, e) =>  HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public FmtInfgdc_07713_28_ItemTypedArgument<int> VarSimValue
        {
            get { return _VarSimValue ?? (_VarSimValue = CreateVarSimValue<int>()); }
            set {   ((HMI.Core.TypedArgument<int>)_VarSimValue).Value = ((HMI.Core.TypedArgument<int>)value).Value;  }
        }


        public HMI.Core.TypedArgument<double> _VarMinRange;
        private HMI.Core.TypedArgument<T> CreateVarMinRange<T>()
        {
            // Plain numeric setting with no choice list, read from slot Offset + 2.
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 2], this.TextResourceManager);
        }
        public HMI.Core.TypedArgument<double> VarMinRange
        {
            get { return _VarMinRange ?? (_VarMinRange = CreateVarMinRange<double>()); }
            // As with the enum settings, assignment copies the value only, into the cached
            // _VarMinRange instance.
            set {  _VarMinRange.Value = value.Value;  }
        }


        public HMI.Core.TypedArgument<double> _VarMaxRange;
        private HMI.Core.TypedArgument<T> CreateVarMaxRange<T>()
        {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 3], this.TextResourceManager);
        }
        public HMI.Core.TypedArgument<double> VarMaxRange
        {
            get { return _VarMaxRange ?? (_VarMaxRange = CreateVarMaxRange<double>()); }
            set {  _VarMaxRange.Value = value.Value;  }
        }


        public Format_gdc_42186_32_ItemTypedArgument<int> _VarUnit;
        private Format_gdc_42186_32_ItemTypedArgument<T> CreateVarUnit<T>()
        {
            Format_gdc_42186_32<T> enumContainer = new Format_gdc_42186_32<T>("gdc_42186_32", this.Environment, this.TextResourceManager);
            return new Format_gdc_42186_32_ItemTypedArgument<T>(this.Arguments[this.Offset + 4], this.TextResourceManager, ((a, v) => enumContainer.All.FirstOrDefault( e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v,e.Value))), (a, e) =>  HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public Format_gdc_42186_32_ItemTypedArgument<int> VarUnit
        {
            get { return _VarUnit ?? (_VarUnit = CreateVarUnit<int>()); }
            set {   ((HMI.Core.TypedArgument<int>)_VarUnit).Value = ((HMI.Core.TypedArgument<int>)value).Value;  }
        }


        public ControlInputASimfmtInfValid_ItemTypedArgument<int> _VarValid;
        private ControlInputASimfmtInfValid_ItemTypedArgument<T> CreateVarValid<T>()
        {
            ControlInputASimfmtInfValid<T> enumContainer = new ControlInputASimfmtInfValid<T>("ControlInputASimValid", this.Environment, this.TextResourceManager);
            return new ControlInputASimfmtInfValid_ItemTypedArgument<T>(this.Arguments[this.Offset + 5], this.TextResourceManager, ((a, v) => enumContainer.All.FirstOrDefault( e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v,e.Value))), (a, e) =>  HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public ControlInputASimfmtInfValid_ItemTypedArgument<int> VarValid
        {
            get { return _VarValid ?? (_VarValid = CreateVarValid<int>()); }
            set {   ((HMI.Core.TypedArgument<int>)_VarValid).Value = ((HMI.Core.TypedArgument<int>)value).Value;  }
        }


        public ControlInputASimReadOnly_ItemTypedArgument<int> _VarReadOnly;
        private ControlInputASimReadOnly_ItemTypedArgument<T> CreateVarReadOnly<T>()
        {
            ControlInputASimReadOnly<T> enumContainer = new ControlInputASimReadOnly<T>("ControlInputASimReadOnly", this.Environment, this.TextResourceManager);
            return new ControlInputASimReadOnly_ItemTypedArgument<T>(this.Arguments[this.Offset + 6], this.TextResourceManager, ((a, v) => enumContainer.All.FirstOrDefault( e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v,e.Value))), (a, e) =>  HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public ControlInputASimReadOnly_ItemTypedArgument<int> VarReadOnly
        {
            get { return _VarReadOnly ?? (_VarReadOnly = CreateVarReadOnly<int>()); }
            set {   ((HMI.Core.TypedArgument<int>)_VarReadOnly).Value = ((HMI.Core.TypedArgument<int>)value).Value;  }
        }



        /// <summary>
        /// Equals the seven slots read, Offset + 0 through Offset + 6; with Offset 10 the structure
        /// spans Arguments[10] to Arguments[16].
        /// </summary>
        public int StructureLength { get { return  7 ;} }
        /// <summary>
        /// Yields the settings in slot order, 0 through 6; reading each property here creates and
        /// caches it if it does not exist yet.
        /// </summary>
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
               
                    yield return VarSimEnable;
               
                    yield return VarSimValue;
               
                    yield return VarMinRange;
               
                    yield return VarMaxRange;
               
                    yield return VarUnit;
               
                    yield return VarValid;
               
                    yield return VarReadOnly;
               
            }
        }

        public int Offset { get; }

        public ControlInputASim_struct(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
                {
                    this.Offset = offset;
                }


        /// <summary>
        /// Contributes no text resources of its own.
        /// </summary>
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
               yield break;
            }
        }



        // global::SimulationService.Contract.GDC.ISimulationArgs Properties implementing for Metadata
            public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationEnabled
            {
                get { return VarSimEnable; }
            }
            public HMI.Core.TypedArgument<double> SimulatedValue
            {
                // Builds a new double-typed argument over slot Offset + 1 on each read, with its
                // own container and items; it is not stored in _VarSimValue, so it is a different
                // instance from VarSimValue.
                get { return CreateVarSimValue<double>(); }
            }
            public HMI.Core.TypedArgument<double> SimulationMinRange
            {
                get { return VarMinRange; }
            }
            public HMI.Core.TypedArgument<double> SimulationMaxRange
            {
                get { return VarMaxRange; }
            }
            public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationUnit
            {
                get { return VarUnit; }
            }
            public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationValid
            {
                get { return VarValid; }
            }
        

        /// <summary>
        /// Returns all seven settings, the same sequence as ClassArguments.
        /// </summary>
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> GetReadableArgs()
        {
            return ClassArguments;
        }

        /// <summary>
        /// Implemented explicitly because the public VarReadOnly has the concrete item argument
        /// type, while the interface asks for the combo interface type.
        /// </summary>
        HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> global::SimulationService.Contract.GDC.ISimulationArgs.VarReadOnly
        {
            get { return VarReadOnly; }
        }
        /// <summary>
        /// Gives the cached int-typed VarSimValue as a long-typed combo through the Cast extension,
        /// instead of building another argument over the slot.
        /// </summary>
        public HMI.Core.IComboTypedArgument<long, HMI.Core.ContractGeneration.IStandardComboMember<long>> SimulatedComboValue
        { get { return Components.Contract.ComboTypedArgumentExtensions.Cast<int,long>(VarSimValue); } }

    }
}
