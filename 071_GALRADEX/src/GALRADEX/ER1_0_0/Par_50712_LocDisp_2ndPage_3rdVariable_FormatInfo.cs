/*
 * Holds the eight fixed output-variable entries of one parameter, covering reflection, level,
 * distance, conversion, ullage conversion, the first totaliser, temperature and the global
 * totaliser. Each entry is created lazily as an item bound to the inherited ValuesGetter and
 * TextResourceManager under its own literal id. Every property checks its public backing field for
 * null, creates the entry once, and then keeps returning that reference. All walks those
 * properties in a fixed order, so enumerating it creates any entries not yet built and returns the
 * cached ones otherwise.
 */
namespace GALRADEX.ER1_0_0
{
  using System.Collections.Generic;
  using HMI.Core;
  using HMI.Core.ContractGeneration;
  using LogLibrary;
  using TextResources;
  
  
  public class Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo<T> : EnumBase, ILocalizable
  {
    /// <summary>
    /// These public fields start out null and are filled only by their properties. Since the
    /// properties test for null, a field cleared from outside is recreated on the next read.
    /// </summary>
    public Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T> _EItem_OUTPUT_REFLECTION_Text;
    public Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T> _EItem_OUTPUT_LEVEL_Text;
    public Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T> _EItem_OUTPUT_DISTANCE_Text;
    public Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T> _EItem_OUTPUT_CONVERSION_Text;
    public Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T> _EItem_OUTPUT_ULLAGE_CONV_Text;
    public Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T> _EItem_OUTPUT_TOTALISER1_Text;
    public Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T> _EItem_OUTPUT_TEMPERATURE_Text;
    public Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T> _EItem_OUTPUT_GLOBAL_TOTALISER_Text;
    /// <summary>
    /// Construction only forwards name, environment and text resource manager to EnumBase; entries
    /// are made later, on demand.
    /// </summary>
    public Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : 
            base(name, environment, textResourceManager)
    {
    }
    
    public Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T> EItem_OUTPUT_REFLECTION_Text
    {
      get
      {
        // The null test is the only guard, so the entry is created on the first read and the same
        // instance is returned after that.
        if ((this._EItem_OUTPUT_REFLECTION_Text == null))
        {
          // The id literal, not the property name, is the key the item uses for its field lookups;
          // it must match the key the values getter expects.
          this._EItem_OUTPUT_REFLECTION_Text = new Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OUTPUT_REFLECTION_Text", this.TextResourceManager);
        }
        return this._EItem_OUTPUT_REFLECTION_Text;
      }
    }
    
    public Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T> EItem_OUTPUT_LEVEL_Text
    {
      get
      {
        if ((this._EItem_OUTPUT_LEVEL_Text == null))
        {
          this._EItem_OUTPUT_LEVEL_Text = new Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OUTPUT_LEVEL_Text", this.TextResourceManager);
        }
        return this._EItem_OUTPUT_LEVEL_Text;
      }
    }
    
    public Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T> EItem_OUTPUT_DISTANCE_Text
    {
      get
      {
        if ((this._EItem_OUTPUT_DISTANCE_Text == null))
        {
          this._EItem_OUTPUT_DISTANCE_Text = new Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OUTPUT_DISTANCE_Text", this.TextResourceManager);
        }
        return this._EItem_OUTPUT_DISTANCE_Text;
      }
    }
    
    public Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T> EItem_OUTPUT_CONVERSION_Text
    {
      get
      {
        if ((this._EItem_OUTPUT_CONVERSION_Text == null))
        {
          this._EItem_OUTPUT_CONVERSION_Text = new Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OUTPUT_CONVERSION_Text", this.TextResourceManager);
        }
        return this._EItem_OUTPUT_CONVERSION_Text;
      }
    }
    
    public Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T> EItem_OUTPUT_ULLAGE_CONV_Text
    {
      get
      {
        if ((this._EItem_OUTPUT_ULLAGE_CONV_Text == null))
        {
          this._EItem_OUTPUT_ULLAGE_CONV_Text = new Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OUTPUT_ULLAGE_CONV_Text", this.TextResourceManager);
        }
        return this._EItem_OUTPUT_ULLAGE_CONV_Text;
      }
    }
    
    public Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T> EItem_OUTPUT_TOTALISER1_Text
    {
      get
      {
        if ((this._EItem_OUTPUT_TOTALISER1_Text == null))
        {
          this._EItem_OUTPUT_TOTALISER1_Text = new Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OUTPUT_TOTALISER1_Text", this.TextResourceManager);
        }
        return this._EItem_OUTPUT_TOTALISER1_Text;
      }
    }
    
    public Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T> EItem_OUTPUT_TEMPERATURE_Text
    {
      get
      {
        if ((this._EItem_OUTPUT_TEMPERATURE_Text == null))
        {
          this._EItem_OUTPUT_TEMPERATURE_Text = new Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OUTPUT_TEMPERATURE_Text", this.TextResourceManager);
        }
        return this._EItem_OUTPUT_TEMPERATURE_Text;
      }
    }
    
    public Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T> EItem_OUTPUT_GLOBAL_TOTALISER_Text
    {
      get
      {
        if ((this._EItem_OUTPUT_GLOBAL_TOTALISER_Text == null))
        {
          // The global totaliser entry is created like the others and differs only in its id
          // string.
          this._EItem_OUTPUT_GLOBAL_TOTALISER_Text = new Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OUTPUT_GLOBAL_TOTALISER_Text", this.TextResourceManager);
        }
        return this._EItem_OUTPUT_GLOBAL_TOTALISER_Text;
      }
    }
    
    /// <summary>
    /// This is an iterator property that runs only while being enumerated. A full pass creates all
    /// eight entries, and repeated passes return the same cached objects.
    /// </summary>
    public IEnumerable<Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>> All
    {
      get
      {
        // The order of these yields fixes the order of All, from reflection through to the global
        // totaliser.
        yield return this.EItem_OUTPUT_REFLECTION_Text;
        yield return this.EItem_OUTPUT_LEVEL_Text;
        yield return this.EItem_OUTPUT_DISTANCE_Text;
        yield return this.EItem_OUTPUT_CONVERSION_Text;
        yield return this.EItem_OUTPUT_ULLAGE_CONV_Text;
        yield return this.EItem_OUTPUT_TOTALISER1_Text;
        yield return this.EItem_OUTPUT_TEMPERATURE_Text;
        yield return this.EItem_OUTPUT_GLOBAL_TOTALISER_Text;
      }
    }
  }
}
