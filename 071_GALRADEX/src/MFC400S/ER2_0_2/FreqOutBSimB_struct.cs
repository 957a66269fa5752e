/*
 * Supplies the two-entry value list for a frequency-output simulation read-only flag, along with
 * the combo-argument adapter and the item type behind it. The container creates each item on first
 * read, passing the ValuesGetter it inherits from EnumBase and a fixed id. Each item then fetches
 * and caches its Name, Help, Value, Image and ExtraInformation through that getter. The adapter
 * exposes a combo argument over these items as IStandardComboMember<T>, so code that sees only the
 * interface can read, set and list them.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System;
using System.Collections.Generic;

namespace MFC400S.ER2_0_2
{
    public class FreqOutBSimReadOnly<T> : EnumBase, TextResources.ILocalizable
    {
        #region Fields

        /// <summary>
        /// Each field stays null until its property is first read; after that, the same item is
        /// returned every time.
        /// </summary>
        public FreqOutBSimReadOnly_Item<T> _FreqOutBSimtp_SimVarReadOnly_0;
        public FreqOutBSimReadOnly_Item<T> _FreqOutBSimtp_SimVarReadOnly_1;

        #endregion

        #region Constructors

        public FreqOutBSimReadOnly(string name, IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }

        #endregion

        #region Properties

        public FreqOutBSimReadOnly_Item<T> FreqOutBSimtp_SimVarReadOnly_0
        {
            // Creates the item with the inherited ValuesGetter and this fixed id, which the item
            // later uses for every field lookup.
            get { return _FreqOutBSimtp_SimVarReadOnly_0 ?? (_FreqOutBSimtp_SimVarReadOnly_0 = new FreqOutBSimReadOnly_Item<T>(ValuesGetter, "FreqOutBSimtp_SimVarReadOnly_0", TextResourceManager)); }
        }

        public FreqOutBSimReadOnly_Item<T> FreqOutBSimtp_SimVarReadOnly_1
        {
            get { return _FreqOutBSimtp_SimVarReadOnly_1 ?? (_FreqOutBSimtp_SimVarReadOnly_1 = new FreqOutBSimReadOnly_Item<T>(ValuesGetter, "FreqOutBSimtp_SimVarReadOnly_1", TextResourceManager)); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Yields the two items in order 0, then 1, creating either one if it has not been read
        /// yet.
        /// </summary>
        public IEnumerable<FreqOutBSimReadOnly_Item<T>> All
        {
            get
            {
                yield return FreqOutBSimtp_SimVarReadOnly_0;
                yield return FreqOutBSimtp_SimVarReadOnly_1;
            }
        }

        #endregion
    }
    /// <summary>
    /// Wraps one argument as a combo over FreqOutBSimReadOnly items. The conversions between the
    /// raw value and an item are passed in by the caller, not built here.
    /// </summary>
    public class FreqOutBSimReadOnly_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, FreqOutBSimReadOnly_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public FreqOutBSimReadOnly_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, FreqOutBSimReadOnly_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<FreqOutBSimReadOnly_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<FreqOutBSimReadOnly_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)

        {
        }

        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return base.ValueAsCombo;
            }
            set
            {
                // A value of another item type fails this cast with InvalidCastException. Null
                // passes through to the base setter.
                base.ValueAsCombo = (FreqOutBSimReadOnly_Item<T>)value;
            }
        }

        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Yields each item typed as IStandardComboMember<T>. The base sequence is walked
                // again on every enumeration.
                foreach (var item in base.AllValues)
                {
                    yield return item;
                }
                yield break;
            }
        }
    }

    /// <summary>
    /// Holds one entry's id and the getter used to look up its fields. Nothing is read until a
    /// property is first accessed.
    /// </summary>
    public class FreqOutBSimReadOnly_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        #region Fields

        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private TextResources.ITextResourceManager textResourceManager;
        private string _Name;
        /// <summary>
        /// The _isParsed flags, not null checks, mark a field as loaded, so a null or 0 result is
        /// cached like any other.
        /// </summary>
        private bool _Name_isParsed;
        private string _Help;
        private bool _Help_isParsed;
        private int _Value;
        private bool _Value_isParsed;
        private string _Image;
        private bool _Image_isParsed;
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;

        #endregion

        #region Constructors

        public FreqOutBSimReadOnly_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        #endregion

        #region Properties

        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    // The flag is set before Convert runs, so a failing lookup leaves null cached
                    // and is not retried.
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
       }

        public string Help
        {
            get
            {
                if (!_Help_isParsed)
                {
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
       }

        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
       }

        public string Image
        {
            get
            {
                if (!_Image_isParsed)
                {
                    _Image_isParsed = true;
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
       }

        public string ExtraInformation
        {
            get
            {
                if (!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
       } 
       #endregion

        #region IEnumItem<T> Member

        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            // Converts the cached int to T on each call; only the int lookup itself is cached.
            get { return EnumFieldConverter<T>.ConvertFrom<int>(Value); }
        }

        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            // Name and Help reach the interface as text resources converted from the cached
            // strings.
            get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name); }
        }

        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help); }
        }

        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get { return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation); }
        }

        #endregion
    }
}
