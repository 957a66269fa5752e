/*
 * Binds a typed argument to the FmtInfgdc_38091_32_Item<T> options, with the base
 * ComboTypedArgument converting between T and items through the two conversion delegates. The
 * explicit IComboTypedArgument members expose the same selection and option list as
 * IStandardComboMember<T>, so callers can work with it without the concrete item type.
 */
using System.Collections.Generic;

namespace MFC400S.ER2_0_2
{
    using TextResources;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using System.Collections.Generic;

    public class FmtInfgdc_38091_32_ItemTypedArgument<T> : ComboTypedArgument<T, FmtInfgdc_38091_32_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public FmtInfgdc_38091_32_ItemTypedArgument(
            IArgument argument,
            ITextResourceManager textResourceManager,
            TypedArgumentConversion<T, FmtInfgdc_38091_32_Item<T>> toComboMember,
            TypedArgumentConversion<FmtInfgdc_38091_32_Item<T>, T> fromComboMember,
            IEnumerable<FmtInfgdc_38091_32_Item<T>> allValues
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
            // The cast throws InvalidCastException for a member of any other item type, while null
            // passes through to the base setter.
            set => ValueAsCombo = (FmtInfgdc_38091_32_Item<T>)value; 
        }

        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Runs lazily and reads base.AllValues afresh on every enumeration.
                foreach(FmtInfgdc_38091_32_Item<T> memberT in base.AllValues)
                {
                    yield return memberT;
                }
            }
        }

    }
}
