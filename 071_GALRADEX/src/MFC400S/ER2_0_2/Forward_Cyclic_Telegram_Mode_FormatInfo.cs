/*
 * Holds the two items of a localizable enumeration and lists them through All. Each item is built
 * lazily from the base class's ValuesGetter and TextResourceManager, with an id equal to its
 * property name.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;

namespace MFC400S.ER2_0_2
{
  public class Forward_Cyclic_Telegram_Mode_FormatInfo<T> : EnumBase,ILocalizable
  {
    public Forward_Cyclic_Telegram_Mode_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mode_TextProvider_1;
    public Forward_Cyclic_Telegram_Mode_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mode_TextProvider_2;
    public Forward_Cyclic_Telegram_Mode_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
    {
    }
    public Forward_Cyclic_Telegram_Mode_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mode_TextProvider_1
    {
      get
      {
        // Creates the item on the first read and caches it in the public field. A non-null value
        // placed in the field beforehand is returned as is.
        return _Forward_Cyclic_Telegram_Mode_TextProvider_1 ?? (_Forward_Cyclic_Telegram_Mode_TextProvider_1 = new Forward_Cyclic_Telegram_Mode_FormatInfo_Item<T>(ValuesGetter, "Forward_Cyclic_Telegram_Mode_TextProvider_1", TextResourceManager));
      }
    }
    public Forward_Cyclic_Telegram_Mode_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mode_TextProvider_2
    {
      get
      {
        return _Forward_Cyclic_Telegram_Mode_TextProvider_2 ?? (_Forward_Cyclic_Telegram_Mode_TextProvider_2 = new Forward_Cyclic_Telegram_Mode_FormatInfo_Item<T>(ValuesGetter, "Forward_Cyclic_Telegram_Mode_TextProvider_2", TextResourceManager));
      }
    }
    public IEnumerable<Forward_Cyclic_Telegram_Mode_FormatInfo_Item<T>> All
    {
      get
      {
        // The order here fixes the order consumers see: TextProvider_1, then TextProvider_2. Each
        // enumeration reuses the cached items.
        yield return Forward_Cyclic_Telegram_Mode_TextProvider_1;
        yield return Forward_Cyclic_Telegram_Mode_TextProvider_2;
      }
    }
  }
}
