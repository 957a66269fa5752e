/*
 * Wraps an argument as a combo choice over BluetoothAccessLevel_FormatInfo_Item values and
 * re-exposes it through the general IStandardComboMember<T> interface. Code that only knows that
 * interface can then read, set and list the choices.
 */
using HMI.Core.ContractGeneration;
using HMI.Core;
using System.Collections.Generic;
using TextResources;

namespace MFC400S.ER2_0_2
{
  public class BluetoothAccessLevel_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, BluetoothAccessLevel_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
  {
    public BluetoothAccessLevel_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, BluetoothAccessLevel_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<BluetoothAccessLevel_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<BluetoothAccessLevel_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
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
        // The down-cast throws InvalidCastException if value is some other IStandardComboMember<T>
        // implementation; null passes through.
        ValueAsCombo = (BluetoothAccessLevel_FormatInfo_Item<T>) value;
      }
    }

    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues 
    {
      get
      {
        // Re-yields each typed item so the sequence can be typed as IStandardComboMember<T>. It
        // runs lazily on each enumeration.
        foreach (BluetoothAccessLevel_FormatInfo_Item<T> e in this.AllValues)
        {
          yield return e;
        }
      }
    }
    #endregion

  }
}
