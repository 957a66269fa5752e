/*
 * Holds the eight fixed display-format entries of one parameter, one per digit count from none to
 * six plus an automatic entry. Each entry is created on first use as an item bound to the
 * inherited ValuesGetter and TextResourceManager under its own literal id string. Every property
 * follows the same pattern of null check, create and cache, so each entry object is built once per
 * instance and the same reference is returned afterwards. All yields the eight entries in a fixed
 * order by going through those properties, so enumerating it creates any entries not yet built.
 */
namespace GALRADEX.ER1_0_0
{
  using System.Collections.Generic;
  using HMI.Core;
  using HMI.Core.ContractGeneration;
  using LogLibrary;
  using TextResources;
  
  
  public class Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo<T> : EnumBase, ILocalizable
  {
    /// <summary>
    /// These public backing fields stay null until the matching property is first read. Because the
    /// properties test for null, a field that outside code resets to null is rebuilt on the next
    /// access.
    /// </summary>
    public Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T> _EItem_NO_FRAC_DIGIT_Text;
    public Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T> _EItem_ONE_FRAC_DIGIT_Text;
    public Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T> _EItem_TWO_FRAC_DIGIT_Text;
    public Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T> _EItem_THREE_FRAC_DIGIT_Text;
    public Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T> _EItem_FOUR_FRAC_DIGIT_Text;
    public Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T> _EItem_FIVE_FRAC_DIGIT_Text;
    public Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T> _EItem_SIX_FRAC_DIGIT_Text;
    public Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T> _EItem_AUTOMATIC_Text;
    /// <summary>
    /// Only passes name, environment and text resource manager on to EnumBase; no entries are
    /// created at construction.
    /// </summary>
    public Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : 
            base(name, environment, textResourceManager)
    {
    }
    
    public Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T> EItem_NO_FRAC_DIGIT_Text
    {
      get
      {
        // The null test drives lazy creation. The id passed below is a string literal, so renaming
        // the property does not change the key the item uses for its lookups.
        if ((this._EItem_NO_FRAC_DIGIT_Text == null))
        {
          // The item receives only the getter and the id, not values; its own fields are fetched
          // later, when each one is first read.
          this._EItem_NO_FRAC_DIGIT_Text = new Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T>(this.ValuesGetter, "eItem_NO_FRAC_DIGIT_Text", this.TextResourceManager);
        }
        return this._EItem_NO_FRAC_DIGIT_Text;
      }
    }
    
    public Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T> EItem_ONE_FRAC_DIGIT_Text
    {
      get
      {
        if ((this._EItem_ONE_FRAC_DIGIT_Text == null))
        {
          this._EItem_ONE_FRAC_DIGIT_Text = new Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T>(this.ValuesGetter, "eItem_ONE_FRAC_DIGIT_Text", this.TextResourceManager);
        }
        return this._EItem_ONE_FRAC_DIGIT_Text;
      }
    }
    
    public Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T> EItem_TWO_FRAC_DIGIT_Text
    {
      get
      {
        if ((this._EItem_TWO_FRAC_DIGIT_Text == null))
        {
          this._EItem_TWO_FRAC_DIGIT_Text = new Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T>(this.ValuesGetter, "eItem_TWO_FRAC_DIGIT_Text", this.TextResourceManager);
        }
        return this._EItem_TWO_FRAC_DIGIT_Text;
      }
    }
    
    public Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T> EItem_THREE_FRAC_DIGIT_Text
    {
      get
      {
        if ((this._EItem_THREE_FRAC_DIGIT_Text == null))
        {
          this._EItem_THREE_FRAC_DIGIT_Text = new Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T>(this.ValuesGetter, "eItem_THREE_FRAC_DIGIT_Text", this.TextResourceManager);
        }
        return this._EItem_THREE_FRAC_DIGIT_Text;
      }
    }
    
    public Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T> EItem_FOUR_FRAC_DIGIT_Text
    {
      get
      {
        if ((this._EItem_FOUR_FRAC_DIGIT_Text == null))
        {
          this._EItem_FOUR_FRAC_DIGIT_Text = new Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T>(this.ValuesGetter, "eItem_FOUR_FRAC_DIGIT_Text", this.TextResourceManager);
        }
        return this._EItem_FOUR_FRAC_DIGIT_Text;
      }
    }
    
    public Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T> EItem_FIVE_FRAC_DIGIT_Text
    {
      get
      {
        if ((this._EItem_FIVE_FRAC_DIGIT_Text == null))
        {
          this._EItem_FIVE_FRAC_DIGIT_Text = new Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T>(this.ValuesGetter, "eItem_FIVE_FRAC_DIGIT_Text", this.TextResourceManager);
        }
        return this._EItem_FIVE_FRAC_DIGIT_Text;
      }
    }
    
    public Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T> EItem_SIX_FRAC_DIGIT_Text
    {
      get
      {
        if ((this._EItem_SIX_FRAC_DIGIT_Text == null))
        {
          this._EItem_SIX_FRAC_DIGIT_Text = new Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T>(this.ValuesGetter, "eItem_SIX_FRAC_DIGIT_Text", this.TextResourceManager);
        }
        return this._EItem_SIX_FRAC_DIGIT_Text;
      }
    }
    
    public Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T> EItem_AUTOMATIC_Text
    {
      get
      {
        if ((this._EItem_AUTOMATIC_Text == null))
        {
          // The automatic entry is built the same way as the digit-count entries; only its id
          // differs.
          this._EItem_AUTOMATIC_Text = new Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T>(this.ValuesGetter, "eItem_AUTOMATIC_Text", this.TextResourceManager);
        }
        return this._EItem_AUTOMATIC_Text;
      }
    }
    
    /// <summary>
    /// This is an iterator property, so nothing runs until enumeration starts. A full pass creates
    /// all eight entries through their getters, and later passes return those same cached
    /// instances.
    /// </summary>
    public IEnumerable<Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T>> All
    {
      get
      {
        // The order of these yields fixes the order of All: no fractional digit, then one through
        // six, then automatic.
        yield return this.EItem_NO_FRAC_DIGIT_Text;
        yield return this.EItem_ONE_FRAC_DIGIT_Text;
        yield return this.EItem_TWO_FRAC_DIGIT_Text;
        yield return this.EItem_THREE_FRAC_DIGIT_Text;
        yield return this.EItem_FOUR_FRAC_DIGIT_Text;
        yield return this.EItem_FIVE_FRAC_DIGIT_Text;
        yield return this.EItem_SIX_FRAC_DIGIT_Text;
        yield return this.EItem_AUTOMATIC_Text;
      }
    }
  }
}
