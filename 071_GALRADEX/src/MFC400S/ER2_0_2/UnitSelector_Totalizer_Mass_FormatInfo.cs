/*
 * Defines the nine items of a localizable enumeration: eight with ids of the form uitp_<number>
 * and one text provider item. Each property creates its item on the first read from the base
 * EnumBase ValuesGetter and TextResourceManager and keeps it in a public field. All returns the
 * nine in a fixed order for building a choice list.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;

namespace MFC400S.ER2_0_2
{
  public class UnitSelector_Totalizer_Mass_FormatInfo<T> : EnumBase,ILocalizable
  {
    /// <summary>
    /// These public backing fields stay null until their property is first read. A value assigned
    /// from outside replaces the lazily built item.
    /// </summary>
    public UnitSelector_Totalizer_Mass_FormatInfo_Item<T> _Uitp_240;
    public UnitSelector_Totalizer_Mass_FormatInfo_Item<T> _Uitp_60;
    public UnitSelector_Totalizer_Mass_FormatInfo_Item<T> _Uitp_61;
    public UnitSelector_Totalizer_Mass_FormatInfo_Item<T> _Uitp_62;
    public UnitSelector_Totalizer_Mass_FormatInfo_Item<T> _Uitp_125;
    public UnitSelector_Totalizer_Mass_FormatInfo_Item<T> _Uitp_63;
    public UnitSelector_Totalizer_Mass_FormatInfo_Item<T> _Uitp_64;
    public UnitSelector_Totalizer_Mass_FormatInfo_Item<T> _Uitp_65;
    public UnitSelector_Totalizer_Mass_FormatInfo_Item<T> _UnitSelector_Totalizer_Mass_FormatInfo_TextProvider;
    public UnitSelector_Totalizer_Mass_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
    {
    }
    public UnitSelector_Totalizer_Mass_FormatInfo_Item<T> Uitp_240
    {
      get
      {
        // The id passed is lower-case uitp_240 while the property is Uitp_240. The ValuesGetter is
        // queried with the id, not the property name.
        return _Uitp_240 ?? (_Uitp_240 = new UnitSelector_Totalizer_Mass_FormatInfo_Item<T>(ValuesGetter, "uitp_240", TextResourceManager));
      }
    }
    public UnitSelector_Totalizer_Mass_FormatInfo_Item<T> Uitp_60
    {
      get
      {
        return _Uitp_60 ?? (_Uitp_60 = new UnitSelector_Totalizer_Mass_FormatInfo_Item<T>(ValuesGetter, "uitp_60", TextResourceManager));
      }
    }
    public UnitSelector_Totalizer_Mass_FormatInfo_Item<T> Uitp_61
    {
      get
      {
        return _Uitp_61 ?? (_Uitp_61 = new UnitSelector_Totalizer_Mass_FormatInfo_Item<T>(ValuesGetter, "uitp_61", TextResourceManager));
      }
    }
    public UnitSelector_Totalizer_Mass_FormatInfo_Item<T> Uitp_62
    {
      get
      {
        return _Uitp_62 ?? (_Uitp_62 = new UnitSelector_Totalizer_Mass_FormatInfo_Item<T>(ValuesGetter, "uitp_62", TextResourceManager));
      }
    }
    public UnitSelector_Totalizer_Mass_FormatInfo_Item<T> Uitp_125
    {
      get
      {
        // Uitp_125 is declared between Uitp_62 and Uitp_63, so its place in All follows
        // declaration order, not numeric order.
        return _Uitp_125 ?? (_Uitp_125 = new UnitSelector_Totalizer_Mass_FormatInfo_Item<T>(ValuesGetter, "uitp_125", TextResourceManager));
      }
    }
    public UnitSelector_Totalizer_Mass_FormatInfo_Item<T> Uitp_63
    {
      get
      {
        return _Uitp_63 ?? (_Uitp_63 = new UnitSelector_Totalizer_Mass_FormatInfo_Item<T>(ValuesGetter, "uitp_63", TextResourceManager));
      }
    }
    public UnitSelector_Totalizer_Mass_FormatInfo_Item<T> Uitp_64
    {
      get
      {
        return _Uitp_64 ?? (_Uitp_64 = new UnitSelector_Totalizer_Mass_FormatInfo_Item<T>(ValuesGetter, "uitp_64", TextResourceManager));
      }
    }
    public UnitSelector_Totalizer_Mass_FormatInfo_Item<T> Uitp_65
    {
      get
      {
        return _Uitp_65 ?? (_Uitp_65 = new UnitSelector_Totalizer_Mass_FormatInfo_Item<T>(ValuesGetter, "uitp_65", TextResourceManager));
      }
    }
    public UnitSelector_Totalizer_Mass_FormatInfo_Item<T> UnitSelector_Totalizer_Mass_FormatInfo_TextProvider
    {
      get
      {
        // Unlike the uitp_ items, the text provider item uses the full property name as its id.
        return _UnitSelector_Totalizer_Mass_FormatInfo_TextProvider ?? (_UnitSelector_Totalizer_Mass_FormatInfo_TextProvider = new UnitSelector_Totalizer_Mass_FormatInfo_Item<T>(ValuesGetter, "UnitSelector_Totalizer_Mass_FormatInfo_TextProvider", TextResourceManager));
      }
    }
    public IEnumerable<UnitSelector_Totalizer_Mass_FormatInfo_Item<T>> All
    {
      get
      {
        // Yields 240, 60, 61, 62, 125, 63, 64 and 65, then the text provider. Each yield reads the
        // property, so the first enumeration creates any items not yet built and later
        // enumerations return the same instances.
        yield return Uitp_240;
        yield return Uitp_60;
        yield return Uitp_61;
        yield return Uitp_62;
        yield return Uitp_125;
        yield return Uitp_63;
        yield return Uitp_64;
        yield return Uitp_65;
        yield return UnitSelector_Totalizer_Mass_FormatInfo_TextProvider;
      }
    }
  }
}
