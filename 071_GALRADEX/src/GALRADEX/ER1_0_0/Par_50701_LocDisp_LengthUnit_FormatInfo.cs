/*
 * Groups the five length-unit entries of one parameter, metres, centimetres, millimetres, feet and
 * inches, behind lazily created properties, and lists them through All. Each entry is built on
 * first access from the values getter and text resource manager inherited from the base class plus
 * a fixed id string. After that, the same instance is returned.
 */
namespace GALRADEX.ER1_0_0
{
    public class Par_50701_LocDisp_LengthUnit_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        /// <summary>
        /// Public backing fields for the lazy properties; a non-null value assigned here from
        /// outside is returned by the property instead of a newly created item.
        /// </summary>
        public Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T> _EItem_DV_UNIT_LENGTH_M_Text;
        public Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T> _EItem_DV_UNIT_LENGTH_CM_Text;
        public Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T> _EItem_DV_UNIT_LENGTH_MM_Text;
        public Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T> _EItem_DV_UNIT_LENGTH_FEET_Text;
        public Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T> _EItem_DV_UNIT_LENGTH_INCH_Text;

        public Par_50701_LocDisp_LengthUnit_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }

        public Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T> EItem_DV_UNIT_LENGTH_M_Text
        {
            // The ?? assignment creates the item only while the field is null, so repeated reads
            // share one instance and its cached field values.
            get { return _EItem_DV_UNIT_LENGTH_M_Text ?? (_EItem_DV_UNIT_LENGTH_M_Text = new Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_LENGTH_M_Text", TextResourceManager)); }
        }

        public Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T> EItem_DV_UNIT_LENGTH_CM_Text
        {
            get { return _EItem_DV_UNIT_LENGTH_CM_Text ?? (_EItem_DV_UNIT_LENGTH_CM_Text = new Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_LENGTH_CM_Text", TextResourceManager)); }
        }

        public Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T> EItem_DV_UNIT_LENGTH_MM_Text
        {
            get { return _EItem_DV_UNIT_LENGTH_MM_Text ?? (_EItem_DV_UNIT_LENGTH_MM_Text = new Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_LENGTH_MM_Text", TextResourceManager)); }
        }

        public Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T> EItem_DV_UNIT_LENGTH_FEET_Text
        {
            get { return _EItem_DV_UNIT_LENGTH_FEET_Text ?? (_EItem_DV_UNIT_LENGTH_FEET_Text = new Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_LENGTH_FEET_Text", TextResourceManager)); }
        }

        public Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T> EItem_DV_UNIT_LENGTH_INCH_Text
        {
            get { return _EItem_DV_UNIT_LENGTH_INCH_Text ?? (_EItem_DV_UNIT_LENGTH_INCH_Text = new Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_LENGTH_INCH_Text", TextResourceManager)); }
        }

        /// <summary>
        /// Yields the five items in the fixed order M, CM, MM, FEET, INCH, going through the
        /// properties so that enumerating creates any item not yet built; each enumeration runs
        /// again but returns the same cached instances.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T>> All
        {
            get
            {
                yield return EItem_DV_UNIT_LENGTH_M_Text;
                yield return EItem_DV_UNIT_LENGTH_CM_Text;
                yield return EItem_DV_UNIT_LENGTH_MM_Text;
                yield return EItem_DV_UNIT_LENGTH_FEET_Text;
                yield return EItem_DV_UNIT_LENGTH_INCH_Text;
            }
        }
    }
}
