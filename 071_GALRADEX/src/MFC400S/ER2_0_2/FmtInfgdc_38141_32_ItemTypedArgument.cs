/*
 * Binds a typed argument to the FmtInfgdc_38141_32_Item<T> options, with the base
 * ComboTypedArgument converting between T and items through the two delegates. The explicit
 * IComboTypedArgument members expose the current selection and the option list as
 * IStandardComboMember<T>, so callers can use them without the concrete item type.
 */
using System.Collections.Generic;

namespace MFC400S.ER2_0_2
{
    using TextResources;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using System.Collections.Generic;

    public class FmtInfgdc_38141_32_ItemTypedArgument<T> : ComboTypedArgument<T, FmtInfgdc_38141_32_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public FmtInfgdc_38141_32_ItemTypedArgument(
            IArgument argument,
            ITextResourceManager textResourceManager,
            TypedArgumentConversion<T, FmtInfgdc_38141_32_Item<T>> toComboMember,
            TypedArgumentConversion<FmtInfgdc_38141_32_Item<T>, T> fromComboMember,
            IEnumerable<FmtInfgdc_38141_32_Item<T>> allValues
        )
            : base(
                  argument,
                  textResourceManager,
                  toComboMember,
                  fromComboMember,
                  allValues
            )
        {
        }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo 
        {
            get => ValueAsCombo;
            // The cast throws InvalidCastException for any other item type, and null goes through
            // to the base setter.
            set => ValueAsCombo = (FmtInfgdc_38141_32_Item<T>)value; 
        }

        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Evaluated lazily, reading base.AllValues again on each enumeration.
                foreach(FmtInfgdc_38141_32_Item<T> memberT in base.AllValues)
                {
                    yield return memberT;
                }
            }
        }

    }
}
