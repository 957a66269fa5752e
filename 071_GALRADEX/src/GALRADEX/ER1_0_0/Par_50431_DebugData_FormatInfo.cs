/*
 * Groups the four entries of one enumeration, each an item that reads its fields through the base
 * class's ValuesGetter under an id string such as "eItem_DBG_DATA_SMALL_Text". Every item is
 * created on first access of its property and then reused, and All walks them in a fixed order.
 */
using System.Collections.Generic;
using HMI.Core;
using TextResources;
using HMI.Core.ContractGeneration;

namespace GALRADEX.ER1_0_0
{
  public class Par_50431_DebugData_FormatInfo<T> : EnumBase, ILocalizable
  {
    public Par_50431_DebugData_FormatInfo(string name, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager)
      : base(name, environment, textResourceManager)
    { }

    public Par_50431_DebugData_FormatInfo_Item<T> _EItem_DBG_DATA_OFF_Text;
    public Par_50431_DebugData_FormatInfo_Item<T> EItem_DBG_DATA_OFF_Text
    {
      // The ?? with an assignment builds the item once and stores it, so later reads return the
      // same instance and every caller shares its cached fields.
      get { return (_EItem_DBG_DATA_OFF_Text ?? (_EItem_DBG_DATA_OFF_Text = new Par_50431_DebugData_FormatInfo_Item<T>(ValuesGetter, "eItem_DBG_DATA_OFF_Text", TextResourceManager))); }
    }

    public Par_50431_DebugData_FormatInfo_Item<T> _EItem_DBG_DATA_SMALL_Text;
    public Par_50431_DebugData_FormatInfo_Item<T> EItem_DBG_DATA_SMALL_Text
    {
      get { return (_EItem_DBG_DATA_SMALL_Text ?? (_EItem_DBG_DATA_SMALL_Text = new Par_50431_DebugData_FormatInfo_Item<T>(ValuesGetter, "eItem_DBG_DATA_SMALL_Text", TextResourceManager))); }
    }

    public Par_50431_DebugData_FormatInfo_Item<T> _EItem_DBG_DATA_MEDIUM_Text;
    public Par_50431_DebugData_FormatInfo_Item<T> EItem_DBG_DATA_MEDIUM_Text
    {
      get { return (_EItem_DBG_DATA_MEDIUM_Text ?? (_EItem_DBG_DATA_MEDIUM_Text = new Par_50431_DebugData_FormatInfo_Item<T>(ValuesGetter, "eItem_DBG_DATA_MEDIUM_Text", TextResourceManager))); }
    }

    public Par_50431_DebugData_FormatInfo_Item<T> _EItem_DBG_DATA_LARGE_Text;
    public Par_50431_DebugData_FormatInfo_Item<T> EItem_DBG_DATA_LARGE_Text
    {
      get { return (_EItem_DBG_DATA_LARGE_Text ?? (_EItem_DBG_DATA_LARGE_Text = new Par_50431_DebugData_FormatInfo_Item<T>(ValuesGetter, "eItem_DBG_DATA_LARGE_Text", TextResourceManager))); }
    }

    /// <summary>
    /// This is an iterator: items come out in the order OFF, SMALL, MEDIUM, LARGE, and each is
    /// created only when enumeration reaches it.
    /// </summary>
    public IEnumerable<Par_50431_DebugData_FormatInfo_Item<T>> All
    {
      get
      {
        yield return EItem_DBG_DATA_OFF_Text;
        yield return EItem_DBG_DATA_SMALL_Text;
        yield return EItem_DBG_DATA_MEDIUM_Text;
        yield return EItem_DBG_DATA_LARGE_Text;
      }
    }
  }
}
