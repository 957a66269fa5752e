/*
 * Defines the eleven items of a localizable enumeration: nine with uitp_ ids, one with the id
 * itp_111 and one text provider item. Each property builds its item on the first read from the
 * base EnumBase ValuesGetter and TextResourceManager and caches it in a public field. All then
 * yields the eleven in the order they are declared.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;

namespace MFC400S.ER2_0_2
{
  public class UnitSelector_Totalizer_Volume_FormatInfo<T> : EnumBase,ILocalizable
  {
    /// <summary>
    /// Each public field is null until its property is first read. Assigning one from outside makes
    /// the property return that object instead of a new item.
    /// </summary>
    public UnitSelector_Totalizer_Volume_FormatInfo_Item<T> _Uitp_241;
    public UnitSelector_Totalizer_Volume_FormatInfo_Item<T> _Uitp_236;
    public UnitSelector_Totalizer_Volume_FormatInfo_Item<T> _Uitp_43;
    public UnitSelector_Totalizer_Volume_FormatInfo_Item<T> _Uitp_113;
    public UnitSelector_Totalizer_Volume_FormatInfo_Item<T> _Uitp_112;
    public UnitSelector_Totalizer_Volume_FormatInfo_Item<T> _Itp_111;
    public UnitSelector_Totalizer_Volume_FormatInfo_Item<T> _Uitp_40;
    public UnitSelector_Totalizer_Volume_FormatInfo_Item<T> _Uitp_42;
    public UnitSelector_Totalizer_Volume_FormatInfo_Item<T> _Uitp_46;
    public UnitSelector_Totalizer_Volume_FormatInfo_Item<T> _Uitp_41;
    public UnitSelector_Totalizer_Volume_FormatInfo_Item<T> _UnitSelector_Totalizer_Volume_FormatInfo_TextProvider;
    /// <summary>
    /// The constructor only passes name, environment and text resource manager to EnumBase. No item
    /// is created until a property or All is read.
    /// </summary>
    public UnitSelector_Totalizer_Volume_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
    {
    }
    public UnitSelector_Totalizer_Volume_FormatInfo_Item<T> Uitp_241
    {
      get
      {
        // The lookup id is lower-case (uitp_241) while the property is Uitp_241, and the
        // ValuesGetter sees only the id.
        return _Uitp_241 ?? (_Uitp_241 = new UnitSelector_Totalizer_Volume_FormatInfo_Item<T>(ValuesGetter, "uitp_241", TextResourceManager));
      }
    }
    public UnitSelector_Totalizer_Volume_FormatInfo_Item<T> Uitp_236
    {
      get
      {
        return _Uitp_236 ?? (_Uitp_236 = new UnitSelector_Totalizer_Volume_FormatInfo_Item<T>(ValuesGetter, "uitp_236", TextResourceManager));
      }
    }
    public UnitSelector_Totalizer_Volume_FormatInfo_Item<T> Uitp_43
    {
      get
      {
        return _Uitp_43 ?? (_Uitp_43 = new UnitSelector_Totalizer_Volume_FormatInfo_Item<T>(ValuesGetter, "uitp_43", TextResourceManager));
      }
    }
    public UnitSelector_Totalizer_Volume_FormatInfo_Item<T> Uitp_113
    {
      get
      {
        return _Uitp_113 ?? (_Uitp_113 = new UnitSelector_Totalizer_Volume_FormatInfo_Item<T>(ValuesGetter, "uitp_113", TextResourceManager));
      }
    }
    public UnitSelector_Totalizer_Volume_FormatInfo_Item<T> Uitp_112
    {
      get
      {
        return _Uitp_112 ?? (_Uitp_112 = new UnitSelector_Totalizer_Volume_FormatInfo_Item<T>(ValuesGetter, "uitp_112", TextResourceManager));
      }
    }
    public UnitSelector_Totalizer_Volume_FormatInfo_Item<T> Itp_111
    {
      get
      {
        // Itp_111 and its id itp_111 lack the leading u of the other items, so the id queried is
        // exactly itp_111.
        return _Itp_111 ?? (_Itp_111 = new UnitSelector_Totalizer_Volume_FormatInfo_Item<T>(ValuesGetter, "itp_111", TextResourceManager));
      }
    }
    public UnitSelector_Totalizer_Volume_FormatInfo_Item<T> Uitp_40
    {
      get
      {
        // The ids are not in numeric order in the class: Uitp_40 comes after Uitp_112 and Itp_111,
        // and All keeps this order.
        return _Uitp_40 ?? (_Uitp_40 = new UnitSelector_Totalizer_Volume_FormatInfo_Item<T>(ValuesGetter, "uitp_40", TextResourceManager));
      }
    }
    public UnitSelector_Totalizer_Volume_FormatInfo_Item<T> Uitp_42
    {
      get
      {
        return _Uitp_42 ?? (_Uitp_42 = new UnitSelector_Totalizer_Volume_FormatInfo_Item<T>(ValuesGetter, "uitp_42", TextResourceManager));
      }
    }
    public UnitSelector_Totalizer_Volume_FormatInfo_Item<T> Uitp_46
    {
      get
      {
        return _Uitp_46 ?? (_Uitp_46 = new UnitSelector_Totalizer_Volume_FormatInfo_Item<T>(ValuesGetter, "uitp_46", TextResourceManager));
      }
    }
    public UnitSelector_Totalizer_Volume_FormatInfo_Item<T> Uitp_41
    {
      get
      {
        return _Uitp_41 ?? (_Uitp_41 = new UnitSelector_Totalizer_Volume_FormatInfo_Item<T>(ValuesGetter, "uitp_41", TextResourceManager));
      }
    }
    public UnitSelector_Totalizer_Volume_FormatInfo_Item<T> UnitSelector_Totalizer_Volume_FormatInfo_TextProvider
    {
      get
      {
        // The text provider item's id is the full property name rather than a uitp_ form.
        return _UnitSelector_Totalizer_Volume_FormatInfo_TextProvider ?? (_UnitSelector_Totalizer_Volume_FormatInfo_TextProvider = new UnitSelector_Totalizer_Volume_FormatInfo_Item<T>(ValuesGetter, "UnitSelector_Totalizer_Volume_FormatInfo_TextProvider", TextResourceManager));
      }
    }
    public IEnumerable<UnitSelector_Totalizer_Volume_FormatInfo_Item<T>> All
    {
      get
      {
        // Yields 241, 236, 43, 113, 112, 111, 40, 42, 46 and 41, then the text provider. Reading
        // each property here creates missing items on the first enumeration. Later enumerations
        // return the same eleven instances, so callers comparing items by reference see stable
        // results.
        yield return Uitp_241;
        yield return Uitp_236;
        yield return Uitp_43;
        yield return Uitp_113;
        yield return Uitp_112;
        yield return Itp_111;
        yield return Uitp_40;
        yield return Uitp_42;
        yield return Uitp_46;
        yield return Uitp_41;
        yield return UnitSelector_Totalizer_Volume_FormatInfo_TextProvider;
      }
    }
  }
}
