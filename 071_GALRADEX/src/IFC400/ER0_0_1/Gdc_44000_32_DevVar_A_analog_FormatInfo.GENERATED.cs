/*
 * Exposes nine entries of one value list, indices 0 to 8, as items created on first access. Each
 * item is built from the base class's ValuesGetter and TextResourceManager plus a fixed id, then
 * kept in the matching public field so later reads return the same instance. All yields the nine
 * properties in index order, which creates any missing item along the way. Enumerating it twice
 * returns identical objects, unless a field was overwritten in between.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;
namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Defines the FormatInfo of Gdc_44000_32_DevVar_A_analog.
    /// </summary>
    public class Gdc_44000_32_DevVar_A_analog_FormatInfo<T> : EnumBase
    {
        /// <summary>
        /// Public backing fields let outside code replace an item directly. Assigning null makes
        /// the next property read build a new item, while holders of the old item keep its cached
        /// field values.
        /// </summary>
        public Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T> _Gdc_44000_36_0_Text;
        public Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T> _Gdc_44000_36_1_Text;
        public Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T> _Gdc_44000_36_2_Text;
        public Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T> _Gdc_44000_36_3_Text;
        public Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T> _Gdc_44000_36_4_Text;
        public Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T> _Gdc_44000_36_5_Text;
        public Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T> _Gdc_44000_36_6_Text;
        public Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T> _Gdc_44000_36_7_Text;
        public Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T> _Gdc_44000_36_8_Text;
        /// <summary>
        /// Passes everything to EnumBase and creates no items; all nine fields stay null until
        /// first read.
        /// </summary>
        public Gdc_44000_32_DevVar_A_analog_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// ?? evaluates its right side only while the field is null, so the first created item is
        /// kept, and the assignment's value is returned directly. The id is the property name with
        /// a lower-case first letter: property Gdc_44000_36_7_Text, for instance, reads data under
        /// "gdc_44000_36_7_Text".
        /// </summary>
        public Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T> Gdc_44000_36_0_Text { get { return _Gdc_44000_36_0_Text ?? (_Gdc_44000_36_0_Text = new Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44000_36_0_Text", TextResourceManager)); } }
        public Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T> Gdc_44000_36_1_Text { get { return _Gdc_44000_36_1_Text ?? (_Gdc_44000_36_1_Text = new Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44000_36_1_Text", TextResourceManager)); } }
        public Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T> Gdc_44000_36_2_Text { get { return _Gdc_44000_36_2_Text ?? (_Gdc_44000_36_2_Text = new Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44000_36_2_Text", TextResourceManager)); } }
        public Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T> Gdc_44000_36_3_Text { get { return _Gdc_44000_36_3_Text ?? (_Gdc_44000_36_3_Text = new Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44000_36_3_Text", TextResourceManager)); } }
        public Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T> Gdc_44000_36_4_Text { get { return _Gdc_44000_36_4_Text ?? (_Gdc_44000_36_4_Text = new Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44000_36_4_Text", TextResourceManager)); } }
        public Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T> Gdc_44000_36_5_Text { get { return _Gdc_44000_36_5_Text ?? (_Gdc_44000_36_5_Text = new Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44000_36_5_Text", TextResourceManager)); } }
        public Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T> Gdc_44000_36_6_Text { get { return _Gdc_44000_36_6_Text ?? (_Gdc_44000_36_6_Text = new Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44000_36_6_Text", TextResourceManager)); } }
        public Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T> Gdc_44000_36_7_Text { get { return _Gdc_44000_36_7_Text ?? (_Gdc_44000_36_7_Text = new Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44000_36_7_Text", TextResourceManager)); } }
        public Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T> Gdc_44000_36_8_Text { get { return _Gdc_44000_36_8_Text ?? (_Gdc_44000_36_8_Text = new Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44000_36_8_Text", TextResourceManager)); } }

        public IEnumerable<Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T>> All
        {
            get //--- start persistent section #MemberGetter
            {
                // This sequence fixes the order in which all consumers see the entries. Because
                // the iterator is lazy, stopping early leaves later items unbuilt if nothing else
                // has read them. A new entry needs a field, a property and a yield line.
                yield return Gdc_44000_36_0_Text;
                yield return Gdc_44000_36_1_Text;
                yield return Gdc_44000_36_2_Text;
                yield return Gdc_44000_36_3_Text;
                yield return Gdc_44000_36_4_Text;
                yield return Gdc_44000_36_5_Text;
                yield return Gdc_44000_36_6_Text;
                yield return Gdc_44000_36_7_Text;
                yield return Gdc_44000_36_8_Text;
            }//--- end persistent section #MemberGetter
        } // All
    } // Gdc_44000_32_DevVar_A_analog_FormatInfo
}
