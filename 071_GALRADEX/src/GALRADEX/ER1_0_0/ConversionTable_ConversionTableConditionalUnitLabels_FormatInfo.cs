/*
 * Defines an enumeration of three members. Each member is an item built from the base class's
 * ValuesGetter and its own id string. A member is created on the first read of its property and
 * cached in a public field, so later reads return the same instance. All yields the three members
 * through those properties in a fixed order, and enumerating it creates any member that does not
 * yet exist.
 */
namespace GALRADEX.ER1_0_0
{
using System.Collections;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using TextResources;
using Microsoft.Maui.Controls;
using HMI.Runtime.Mobile;

    /// <summary>
    /// Definition of enumeration ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo
    /// </summary>
/// <typeparam name="T">The underlying measurement unit of this enumeration.</typeparam>
/// Name "ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo"
public class ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo<T> : EnumBase, ILocalizable
{
    #region Constructors
    /// <summary>
    /// Provide the basic infrastructure for the helper class with type arguments ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_Item and 
    /// </summary>
    public ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
    {

    }

    #endregion Constructors
    #region Fields
    /// <summary>
    /// Null until the matching property is first read; the getter tests this field to decide
    /// whether to build the item.
    /// </summary>
    public ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_Item<T> _EItem_ConversionUnitConditionalLevelUnitText_Text;
    public ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_Item<T> _EItem_ConversionUnitConditionalVolumeUnitText_Text;
    public ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_Item<T> _EItem_ConversionUnitConditionalVolumeFlowUnitText_Text;
    #endregion Fields

    #region Properties

    public ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_Item<T> EItem_ConversionUnitConditionalLevelUnitText_Text
    {
        get
        {
            // Assigning inside the ?? stores and returns the new item in one step. A later read
            // finds the field set and skips construction.
            return _EItem_ConversionUnitConditionalLevelUnitText_Text ?? 
                   (_EItem_ConversionUnitConditionalLevelUnitText_Text = new ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionUnitConditionalLevelUnitText_Text", base.TextResourceManager));
        }
    }
    public ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_Item<T> EItem_ConversionUnitConditionalVolumeUnitText_Text
    {
        get
        {
            // Same lazy pattern; the id string is the only thing that distinguishes this member
            // from the other two.
            return _EItem_ConversionUnitConditionalVolumeUnitText_Text ?? 
                   (_EItem_ConversionUnitConditionalVolumeUnitText_Text = new ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionUnitConditionalVolumeUnitText_Text", base.TextResourceManager));
        }
    }
    public ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_Item<T> EItem_ConversionUnitConditionalVolumeFlowUnitText_Text
    {
        get
        {
            return _EItem_ConversionUnitConditionalVolumeFlowUnitText_Text ?? 
                   (_EItem_ConversionUnitConditionalVolumeFlowUnitText_Text = new ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionUnitConditionalVolumeFlowUnitText_Text", base.TextResourceManager));
        }
    }
    #endregion Properties

    /// <summary>
    /// The yield order is the order callers see. A first-match search over this sequence returns
    /// the earliest member when two members share a value.
    /// </summary>
    public IEnumerable<ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_Item<T>> All
    {
        get 
        {
            yield return EItem_ConversionUnitConditionalLevelUnitText_Text;
            yield return EItem_ConversionUnitConditionalVolumeUnitText_Text;
            yield return EItem_ConversionUnitConditionalVolumeFlowUnitText_Text;
        }
    }
}
}
