namespace IFC400.ER0_0_1
{
    // this code is generated

    using System.Linq;
    using HMI.Core.ContractGeneration;
    using System.Collections.Generic;
    using HMI.Core;
    using Components.Contract;
    using TextResources;

    /// <summary>
    /// Items of this enum are created on first access and then reused. Their ids are the keys for
    /// looking up values in the device description.
    /// </summary>
    public class Gdc_05665_28_FO_A_Simulation_Control_FormatInfo<T> : EnumBase, ILocalizable
    {
        public Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T> _Gdc_05665_36_0_Text;
        public Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T> _Gdc_05665_36_1_Text;
        public Gdc_05665_28_FO_A_Simulation_Control_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base (name, environment, textResourceManager)
        {
        }

        public Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T> Gdc_05665_36_0_Text 
        { 
            // The id begins with a lowercase letter, unlike the property name; it must match the
            // key in the device description.
            get { return _Gdc_05665_36_0_Text ?? ( _Gdc_05665_36_0_Text = new Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_05665_36_0_Text", TextResourceManager) ); } 
        }
        public Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T> Gdc_05665_36_1_Text 
        { 
            get { return _Gdc_05665_36_1_Text ?? ( _Gdc_05665_36_1_Text = new Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_05665_36_1_Text", TextResourceManager) ); } 
        }

        /// <summary>
        /// Order here is the order shown in the combo box, and it is also the order in which a raw
        /// value is searched for.
        /// </summary>
        public IEnumerable<Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T>> All
        {
            get 
            {
                yield return Gdc_05665_36_0_Text;
                yield return Gdc_05665_36_1_Text;
            }
        }
    }

    /// <summary>
    /// Typed Argument for use of Combo Box for selecting values of enum Gdc_05665_28_FO_A_Simulation_Control_FormatInfo
    /// </summary>
    public class Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        /// <summary>
        /// Generated constructor.
        /// </summary>
        /// <param name="argument">The runtime argument implementing IArgument for use of <see cref="TypedArgument{T}"/></param>
        /// <param name="textResourceManager">Instance of <see cref="ITextResourceManager"/>, which is used within <paramref name="toComboMember"/>-method.</param>
        /// <param name="toComboMember">Method which converts values from <typeparamref name="T"/> to target class values</param>
        /// <param name="fromComboMember">Method which converts values from combo values back to type <typeparamref name="T"/></param>
        /// <param name="allValues">IEnumerable of <typeparamref name="Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item{T}"/> which should be offered by the combo box</param>
        public Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T>> allValues) 
            : base (argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {   }

        /// <summary>Explicit implemented property for <see cref="Components.Contract.IComboTypedArgument{T}"/>. 
        /// Actual used type is value of enum Gdc_05665_28_FO_A_Simulation_Control_FormatInfo.
        /// </summary> 
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo 
        { 
            get { return ValueAsCombo; }
            // An InvalidCastException is thrown if an item of another enum type is assigned.
            set { ValueAsCombo = (Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T>)value; }
        }

        /// <summary>Explicit implemented property for <see cref="Components.Contract.IComboTypedArgument{T}"/>. 
        /// Actual used enumerable of this type is <see cref="Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item{T}"/>
        /// </summary> 
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            // Adapts the typed items to the interface element type; the sequence is recomputed on
            // each enumeration.
            get { foreach (var e in AllValues) yield return e; }
        }
 
    }
}
