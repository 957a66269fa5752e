/*
 * Exposes four entries of one value list as items, each built on first access from the base
 * class's ValuesGetter and TextResourceManager and a fixed id string. All yields them in index
 * order and builds any item not yet created, so every pass returns the same instances.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;
namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Defines the FormatInfo of Gdc_38016_32_CO_A_Polarity.
    /// </summary>
    public class Gdc_38016_32_CO_A_Polarity_FormatInfo<T> : EnumBase
    {
        /// <summary>
        /// These backing fields are public: assigning one replaces the item its property returns,
        /// and setting one to null makes the next property read build a fresh item.
        /// </summary>
        public Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T> _Gdc_38016_36_0_Text;
        public Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T> _Gdc_38016_36_1_Text;
        public Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T> _Gdc_38016_36_2_Text;
        public Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T> _Gdc_38016_36_3_Text;
        public Gdc_38016_32_CO_A_Polarity_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// The right side of ?? runs only while the field is null, and the assignment's value is
        /// returned in the same expression. The id is the property name with a lower-case first
        /// letter, so renaming the property leaves the id unchanged.
        /// </summary>
        public Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T> Gdc_38016_36_0_Text { get { return _Gdc_38016_36_0_Text ?? (_Gdc_38016_36_0_Text = new Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T>(ValuesGetter, "gdc_38016_36_0_Text", TextResourceManager)); } }
        public Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T> Gdc_38016_36_1_Text { get { return _Gdc_38016_36_1_Text ?? (_Gdc_38016_36_1_Text = new Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T>(ValuesGetter, "gdc_38016_36_1_Text", TextResourceManager)); } }
        public Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T> Gdc_38016_36_2_Text { get { return _Gdc_38016_36_2_Text ?? (_Gdc_38016_36_2_Text = new Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T>(ValuesGetter, "gdc_38016_36_2_Text", TextResourceManager)); } }
        public Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T> Gdc_38016_36_3_Text { get { return _Gdc_38016_36_3_Text ?? (_Gdc_38016_36_3_Text = new Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T>(ValuesGetter, "gdc_38016_36_3_Text", TextResourceManager)); } }

        public IEnumerable<Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T>> All
        {
            get //--- start persistent section #MemberGetter
            {
                // The iterator is lazy: a caller that stops after two elements leaves the last two
                // items unbuilt unless other code has already read them.
                yield return Gdc_38016_36_0_Text;
                yield return Gdc_38016_36_1_Text;
                yield return Gdc_38016_36_2_Text;
                yield return Gdc_38016_36_3_Text;
            }//--- end persistent section #MemberGetter
        } // All
    } // Gdc_38016_32_CO_A_Polarity_FormatInfo
}
