/*
 * Lists the two options of a selection and wraps one argument so it can be read and set as one of
 * them. The container creates each option on first access, using its values getter and the id
 * string passed to that option's field reads. The typed argument takes that list and the
 * conversion delegates from its caller, and republishes them through IStandardComboMember<T>.
 */
namespace IFC400.ER0_0_1
{
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using System.Collections.Generic;
    using TextResources;

    public class Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Backing fields left public; the properties below fill them only while they are null.
        /// </summary>
        public Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo_Item<T> _Gdc_01536_36_0_Text;
        public Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo_Item<T> _Gdc_01536_36_1_Text;
        
        public Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo(string name, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager) : 
                base(name, environment, textResourceManager)
        {
        }
        
        /// <summary>
        /// The id passed, "gdc_01536_36_0_Text", differs in case from the property name. It is the
        /// id the item hands to every one of its Convert calls.
        /// </summary>
        public Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo_Item<T> Gdc_01536_36_0_Text
        { get => _Gdc_01536_36_0_Text ?? (_Gdc_01536_36_0_Text = new Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo_Item<T>(this.ValuesGetter, "gdc_01536_36_0_Text", this.TextResourceManager)); }
        
        public Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo_Item<T> Gdc_01536_36_1_Text
        { get => _Gdc_01536_36_1_Text ?? (_Gdc_01536_36_1_Text = new Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo_Item<T>(this.ValuesGetter, "gdc_01536_36_1_Text", this.TextResourceManager)); }

        /// <summary>
        /// Yields exactly two items in a fixed order, creating any that are not yet cached.
        /// </summary>
        public IEnumerable<Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo_Item<T>> All
        {
            get 
            {
                yield return Gdc_01536_36_0_Text;
                yield return Gdc_01536_36_1_Text;
            }
        }
    }
    
    public class Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo_Item<T>>,
            IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, 
                                                     TypedArgumentConversion<T, Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo_Item<T>> toComboMember, 
                                                     TypedArgumentConversion<Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo_Item<T>, T> fromComboMember, 
                                                     IEnumerable<Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, 
                                                     toComboMember, fromComboMember, allValues)
        {
        }
        
        /// <summary>
        /// Values set through the interface are cast to this class's item type, so a member of any
        /// other class throws InvalidCastException.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo_Item<T>)value; }
        /// <summary>
        /// Re-yields each item of the base AllValues as IStandardComboMember&lt;T&gt;, keeping the
        /// base order.
        /// </summary>
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues 
        {
            get
            {
                foreach (Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo_Item<T> v in AllValues)
                {
                    yield return v;
                }
            }
        }
    }
}
