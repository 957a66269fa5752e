/*
 * Adapts a combo argument typed on Forward_Cyclic_Telegram_Mode_FormatInfo_Item<T> to the
 * IStandardComboMember<T> form of IComboTypedArgument. Reads, writes and the value list are
 * forwarded to the base ComboTypedArgument.
 */
using HMI.Core.ContractGeneration;
using HMI.Core;
using System.Collections.Generic;
using TextResources;

namespace MFC400S.ER2_0_2
{
  public class Forward_Cyclic_Telegram_Mode_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Forward_Cyclic_Telegram_Mode_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
  {
    public Forward_Cyclic_Telegram_Mode_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Forward_Cyclic_Telegram_Mode_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Forward_Cyclic_Telegram_Mode_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Forward_Cyclic_Telegram_Mode_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }

    #region IComboTypedArgument<IStandardComboMember<T>> Members

    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo 
    { 
      get
      {
        return ValueAsCombo;
      }
      set
      {
        // Only Forward_Cyclic_Telegram_Mode_FormatInfo_Item<T> instances (or null) can be
        // assigned; any other member type throws InvalidCastException.
        ValueAsCombo = (Forward_Cyclic_Telegram_Mode_FormatInfo_Item<T>) value;
      }
    }

    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues 
    {
      get
      {
        // Walks the base AllValues afresh on each enumeration and yields every item unchanged.
        // This lets the typed sequence be handed out as IStandardComboMember<T> without copying
        // it.
        foreach (Forward_Cyclic_Telegram_Mode_FormatInfo_Item<T> e in this.AllValues)
        {
          yield return e;
        }
      }
    }
    #endregion

  }
}
