/*
 * Holds the eighteen named items of one selection list, each created on first access and cached in
 * its public field. Every item gets the same ValuesGetter and TextResourceManager and differs only
 * by its id string, which the item uses to fetch its Name, Help, Value, Image and
 * ExtraInformation. All yields the items in a fixed order. ConversionConfiguration_ES shows how
 * such a sequence feeds a typed argument: it serves both as the list of choices and as the source
 * for matching a raw value to an item.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
namespace GALRADEX.ER1_0_0
{
  public class Par_42042_LevelStatus_FormatInfo<T> : EnumBase, ILocalizable
  {
    /// <summary>
    /// Backing fields for the lazily built items. They stay null until the matching property is
    /// first read. Because they are public, outside code can also set or clear them, and the
    /// property then returns what was set or builds a new item if null.
    /// </summary>
    public Par_42042_LevelStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text;
    public Par_42042_LevelStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text;
    public Par_42042_LevelStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text;
    public Par_42042_LevelStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text;
    public Par_42042_LevelStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text;
    public Par_42042_LevelStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text;
    public Par_42042_LevelStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text;
    public Par_42042_LevelStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text;
    public Par_42042_LevelStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text;
    public Par_42042_LevelStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text;
    public Par_42042_LevelStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text;
    public Par_42042_LevelStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text;
    public Par_42042_LevelStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text;
    public Par_42042_LevelStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text;
    public Par_42042_LevelStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text;
    public Par_42042_LevelStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text;
    public Par_42042_LevelStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text;
    public Par_42042_LevelStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_DATA_MAX_Text;
    /// <summary>
    /// Passes name, environment and text manager straight to EnumBase. No item is built here; items
    /// appear only when a property or All is read.
    /// </summary>
    public Par_42042_LevelStatus_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
    {
    }

    /// <summary>
    /// Every property follows this shape: return the cached item, or build one from ValuesGetter,
    /// its id and TextResourceManager, store it and return it. The id is passed as a literal, so
    /// renaming the property does not change the key the item looks up.
    /// </summary>
    public Par_42042_LevelStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text
    {
      get
      {
        return (_EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text ?? (_EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text = new Par_42042_LevelStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text", TextResourceManager)));
      }
    }

    /// <summary>
    /// The item ids follow one rule: take the property name and lowercase its first letter. For
    /// example, EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text becomes
    /// eItem_MEAS_QUALTY_STAT_BIT00_MASK_Text.
    /// </summary>
    public Par_42042_LevelStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text
    {
      get
      {
        return (_EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text = new Par_42042_LevelStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT00_MASK_Text", TextResourceManager)));
      }
    }

    public Par_42042_LevelStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text
    {
      get
      {
        return (_EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text = new Par_42042_LevelStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT01_MASK_Text", TextResourceManager)));
      }
    }

    public Par_42042_LevelStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text
    {
      get
      {
        return (_EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text = new Par_42042_LevelStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT02_MASK_Text", TextResourceManager)));
      }
    }

    public Par_42042_LevelStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text
    {
      get
      {
        return (_EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text = new Par_42042_LevelStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT03_MASK_Text", TextResourceManager)));
      }
    }

    /// <summary>
    /// The LIMIT and PROCESS entries sit between BIT03 and BIT08 here, in the field list and in All
    /// alike. The declaration order matches the order All yields.
    /// </summary>
    public Par_42042_LevelStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text
    {
      get
      {
        return (_EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text ?? (_EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text = new Par_42042_LevelStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text", TextResourceManager)));
      }
    }

    public Par_42042_LevelStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text
    {
      get
      {
        return (_EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text ?? (_EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text = new Par_42042_LevelStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text", TextResourceManager)));
      }
    }

    public Par_42042_LevelStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text
    {
      get
      {
        return (_EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text ?? (_EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text = new Par_42042_LevelStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text", TextResourceManager)));
      }
    }

    public Par_42042_LevelStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text
    {
      get
      {
        return (_EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text ?? (_EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text = new Par_42042_LevelStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text", TextResourceManager)));
      }
    }

    public Par_42042_LevelStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text
    {
      get
      {
        return (_EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text = new Par_42042_LevelStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT08_MASK_Text", TextResourceManager)));
      }
    }

    public Par_42042_LevelStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text
    {
      get
      {
        return (_EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text = new Par_42042_LevelStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT09_MASK_Text", TextResourceManager)));
      }
    }

    public Par_42042_LevelStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text
    {
      get
      {
        return (_EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text = new Par_42042_LevelStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT10_MASK_Text", TextResourceManager)));
      }
    }

    public Par_42042_LevelStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text
    {
      get
      {
        return (_EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text = new Par_42042_LevelStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT11_MASK_Text", TextResourceManager)));
      }
    }

    public Par_42042_LevelStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text
    {
      get
      {
        return (_EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text = new Par_42042_LevelStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT12_MASK_Text", TextResourceManager)));
      }
    }

    public Par_42042_LevelStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text
    {
      get
      {
        return (_EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text = new Par_42042_LevelStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT13_MASK_Text", TextResourceManager)));
      }
    }

    public Par_42042_LevelStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text
    {
      get
      {
        return (_EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text = new Par_42042_LevelStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT14_MASK_Text", TextResourceManager)));
      }
    }

    public Par_42042_LevelStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text
    {
      get
      {
        return (_EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text ?? (_EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text = new Par_42042_LevelStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text", TextResourceManager)));
      }
    }

    public Par_42042_LevelStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_DATA_MAX_Text
    {
      get
      {
        return (_EItem_MEAS_QUALTY_STAT_DATA_MAX_Text ?? (_EItem_MEAS_QUALTY_STAT_DATA_MAX_Text = new Par_42042_LevelStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_DATA_MAX_Text", TextResourceManager)));
      }
    }

    /// <summary>
    /// Enumerates lazily: each pass runs the getters again and builds any missing items, but it
    /// returns the cached instances, so two passes give the same objects in the same order. Order
    /// matters to callers that take the first match, as the FirstOrDefault lookups in
    /// ConversionConfiguration_ES do: if two items share a Value, the earlier one wins.
    /// </summary>
    public IEnumerable<Par_42042_LevelStatus_FormatInfo_Item<T>> All
    {
      get
      {
        yield return EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text;
        yield return EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text;
        yield return EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text;
        yield return EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text;
        yield return EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text;
        yield return EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text;
        yield return EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text;
        yield return EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text;
        yield return EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text;
        yield return EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text;
        yield return EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text;
        yield return EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text;
        yield return EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text;
        yield return EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text;
        yield return EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text;
        yield return EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text;
        yield return EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text;
        // Last of eighteen yields, one per property. An added item needs its own yield here.
        // Without it, the item can still be read through its property but is never offered as a
        // choice and never matched from a raw value.
        yield return EItem_MEAS_QUALTY_STAT_DATA_MAX_Text;
      }
    }
  }
}
