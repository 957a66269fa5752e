/*
 * Defines a three-member enumeration whose items share the base class's ValuesGetter and differ by
 * id. Each item is built on the first read of its property and then cached in a public field. All
 * returns the three items in a fixed order: volume, volume flow, then level. It goes through the
 * properties, so enumerating All builds any item not yet created.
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
    /// Definition of enumeration ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo
    /// </summary>
/// <typeparam name="T">The underlying measurement unit of this enumeration.</typeparam>
/// Name "ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo"
public class ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo<T> : EnumBase, ILocalizable
{
    #region Constructors
    /// <summary>
    /// Provide the basic infrastructure for the helper class with type arguments ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item and 
    /// </summary>
    public ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
    {

    }

    #endregion Constructors
    #region Fields
    /// <summary>
    /// Null until EItem_ConversionVolumeCalculatedText_Text is read; afterwards it holds the one
    /// instance that property returns.
    /// </summary>
    public ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T> _EItem_ConversionVolumeCalculatedText_Text;
    public ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T> _EItem_ConversionVolumeFlowCalculatedText_Text;
    public ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T> _EItem_ConversionLevelCalculatedText_Text;
    #endregion Fields

    #region Properties

    public ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T> EItem_ConversionVolumeCalculatedText_Text
    {
        get
        {
            // The id string is what the item later passes, together with a field name such as
            // "Value", to EnumFieldConverter to read this member's data.
            return _EItem_ConversionVolumeCalculatedText_Text ?? 
                   (_EItem_ConversionVolumeCalculatedText_Text = new ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionVolumeCalculatedText_Text", base.TextResourceManager));
        }
    }
    public ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T> EItem_ConversionVolumeFlowCalculatedText_Text
    {
        get
        {
            // Built only when the field is still null; later reads reuse the stored item.
            return _EItem_ConversionVolumeFlowCalculatedText_Text ?? 
                   (_EItem_ConversionVolumeFlowCalculatedText_Text = new ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionVolumeFlowCalculatedText_Text", base.TextResourceManager));
        }
    }
    public ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T> EItem_ConversionLevelCalculatedText_Text
    {
        get
        {
            return _EItem_ConversionLevelCalculatedText_Text ?? 
                   (_EItem_ConversionLevelCalculatedText_Text = new ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionLevelCalculatedText_Text", base.TextResourceManager));
        }
    }
    #endregion Properties

    /// <summary>
    /// Because items come from the properties, each element here is the same object the
    /// corresponding property returns. The listed order decides which member a first-match search
    /// finds.
    /// </summary>
    public IEnumerable<ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T>> All
    {
        get 
        {
            yield return EItem_ConversionVolumeCalculatedText_Text;
            yield return EItem_ConversionVolumeFlowCalculatedText_Text;
            yield return EItem_ConversionLevelCalculatedText_Text;
        }
    }
}
}
