/*
 * Exposes three items of a localizable enumeration, each created on demand from the ValuesGetter
 * and TextResourceManager of the EnumBase base class and identified by a fixed string id. Each
 * property creates and keeps one item per instance, and All walks them in declaration order so
 * callers can build a list of choices.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;

namespace MFC400S.ER2_0_2
{
  public class BluetoothAccessLevel_FormatInfo<T> : EnumBase,ILocalizable
  {
    /// <summary>
    /// These backing fields are public, so a value assigned here from outside is returned by the
    /// property instead of a new item. Null means the item has not been created yet.
    /// </summary>
    public BluetoothAccessLevel_FormatInfo_Item<T> _BluetoothAccessLevel_FormatInfo_TextProvider;
    public BluetoothAccessLevel_FormatInfo_Item<T> _BluetoothAccessLevel_FormatInfo_TextProvider_493323197;
    public BluetoothAccessLevel_FormatInfo_Item<T> _BluetoothAccessLevel_FormatInfo_TextProvider_1341247557;
    public BluetoothAccessLevel_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
    {
    }
    public BluetoothAccessLevel_FormatInfo_Item<T> BluetoothAccessLevel_FormatInfo_TextProvider
    {
      get
      {
        // The ?? assignment creates the item on the first read only, and later reads return the
        // same instance. The id string equals the property name.
        return _BluetoothAccessLevel_FormatInfo_TextProvider ?? (_BluetoothAccessLevel_FormatInfo_TextProvider = new BluetoothAccessLevel_FormatInfo_Item<T>(ValuesGetter, "BluetoothAccessLevel_FormatInfo_TextProvider", TextResourceManager));
      }
    }
    public BluetoothAccessLevel_FormatInfo_Item<T> BluetoothAccessLevel_FormatInfo_TextProvider_493323197
    {
      get
      {
        return _BluetoothAccessLevel_FormatInfo_TextProvider_493323197 ?? (_BluetoothAccessLevel_FormatInfo_TextProvider_493323197 = new BluetoothAccessLevel_FormatInfo_Item<T>(ValuesGetter, "BluetoothAccessLevel_FormatInfo_TextProvider_493323197", TextResourceManager));
      }
    }
    public BluetoothAccessLevel_FormatInfo_Item<T> BluetoothAccessLevel_FormatInfo_TextProvider_1341247557
    {
      get
      {
        return _BluetoothAccessLevel_FormatInfo_TextProvider_1341247557 ?? (_BluetoothAccessLevel_FormatInfo_TextProvider_1341247557 = new BluetoothAccessLevel_FormatInfo_Item<T>(ValuesGetter, "BluetoothAccessLevel_FormatInfo_TextProvider_1341247557", TextResourceManager));
      }
    }
    public IEnumerable<BluetoothAccessLevel_FormatInfo_Item<T>> All
    {
      get
      {
        yield return BluetoothAccessLevel_FormatInfo_TextProvider;
        yield return BluetoothAccessLevel_FormatInfo_TextProvider_493323197;
        yield return BluetoothAccessLevel_FormatInfo_TextProvider_1341247557;
      }
    }
  }
}
