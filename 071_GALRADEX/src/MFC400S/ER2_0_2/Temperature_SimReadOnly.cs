/*
 * Defines a two-entry list of combo items, a typed argument that converts between raw values and
 * those items, and the item type, which reads its fields on demand. The list creates each item on
 * first access from an id and the inherited ValuesGetter. The argument wrapper gets that list and
 * two conversion delegates from its creator, then re-exposes the selected value and all items
 * through the generic combo interface. On first read, each item fetches Name, Help, Value, Image
 * and ExtraInformation through EnumFieldConverter using its id, and keeps the result.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System;
using Components.Contract;
using TextResources;

namespace MFC400S.ER2_0_2
{
    #region Anonymous.MFC400S.ER2_0_2.TemperatureSimReadOnly
    public class TemperatureSimReadOnly<T> : EnumBase, ILocalizable
    {
        #region Anonymous.MFC400S.ER2_0_2.TemperatureSimReadOnly.TemperatureSimtp_SimVarReadOnly_0
        /// <summary>
        /// Public backing field, null until the matching getter first runs.
        /// </summary>
        public TemperatureSimReadOnly_Item<T> _TemperatureSimtp_SimVarReadOnly_0;
        #endregion

        #region Anonymous.MFC400S.ER2_0_2.TemperatureSimReadOnly.TemperatureSimtp_SimVarReadOnly_1
        public TemperatureSimReadOnly_Item<T> _TemperatureSimtp_SimVarReadOnly_1;
        #endregion

        public TemperatureSimReadOnly(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        { }

        #region Anonymous.MFC400S.ER2_0_2.TemperatureSimReadOnly.TemperatureSimtp_SimVarReadOnly_0
        public TemperatureSimReadOnly_Item<T> TemperatureSimtp_SimVarReadOnly_0 => _TemperatureSimtp_SimVarReadOnly_0 ?? (_TemperatureSimtp_SimVarReadOnly_0 = new TemperatureSimReadOnly_Item<T>(ValuesGetter, "TemperatureSimtp_SimVarReadOnly_0", TextResourceManager));
        #endregion

        #region Anonymous.MFC400S.ER2_0_2.TemperatureSimReadOnly.TemperatureSimtp_SimVarReadOnly_1
        public TemperatureSimReadOnly_Item<T> TemperatureSimtp_SimVarReadOnly_1 => _TemperatureSimtp_SimVarReadOnly_1 ?? (_TemperatureSimtp_SimVarReadOnly_1 = new TemperatureSimReadOnly_Item<T>(ValuesGetter, "TemperatureSimtp_SimVarReadOnly_1", TextResourceManager));
        #endregion
        
        /// <summary>
        /// Yields item 0 then item 1, creating each on first enumeration. This order decides which
        /// item a first-match lookup picks.
        /// </summary>
        public System.Collections.Generic.IEnumerable<TemperatureSimReadOnly_Item<T>> All
        {
            get
            {
                yield return TemperatureSimtp_SimVarReadOnly_0;
                yield return TemperatureSimtp_SimVarReadOnly_1;
            }
        }
    }
    #endregion
    #region Anonymous.MFC400S.ER2_0_2.TemperatureSimReadOnly_ItemTypedArgument
    public class TemperatureSimReadOnly_ItemTypedArgument<T> : ComboTypedArgument<T, TemperatureSimReadOnly_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
    {
        /// <summary>
        /// All conversion logic comes in through toComboMember and fromComboMember; this class only
        /// adds the interface adapters below.
        /// </summary>
        public TemperatureSimReadOnly_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, TemperatureSimReadOnly_Item<T>> toComboMember, TypedArgumentConversion<TemperatureSimReadOnly_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<TemperatureSimReadOnly_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        { }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return ValueAsCombo;
            }
            set
            {
                // The cast requires a concrete TemperatureSimReadOnly_Item<T>, so passing any
                // other IStandardComboMember<T> implementation throws InvalidCastException.
                ValueAsCombo = (TemperatureSimReadOnly_Item<T>)value;
            }
        }

        System.Collections.Generic.IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Passes the base items through one at a time, typed as the interface, without
                // copying the sequence.
                foreach (TemperatureSimReadOnly_Item<T> E in base.AllValues)
                {
                    yield return E;
                }
            }
        }
    }
    #endregion

    #region Anonymous.MFC400S.ER2_0_2.TemperatureSimReadOnly_Item
    public class TemperatureSimReadOnly_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// Only stores the getter and id; no field data is read until a property is first accessed.
        /// </summary>
        public TemperatureSimReadOnly_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;
        
        #region Anonymous.MFC400S.ER2_0_2.TemperatureSimReadOnly_Item.Name
        string _Name;
        bool _Name_isParsed;
        public string Name
        {
            get
            {
                // The flag is set before Convert runs. If Convert throws, later reads return the
                // default (null) and never retry.
                if (!_Name_isParsed)
                { 
                    _Name_isParsed = true; 
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); 
                }
                return _Name; 
            }
        }
        #endregion
        #region Anonymous.MFC400S.ER2_0_2.TemperatureSimReadOnly_Item.Help
        string _Help;
        bool _Help_isParsed;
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
        #endregion
        #region Anonymous.MFC400S.ER2_0_2.TemperatureSimReadOnly_Item.Value
        int _Value;
        bool _Value_isParsed;
        /// <summary>
        /// Read as an int from the field named Value on first access. The explicit interface Value
        /// converts this cached int to T.
        /// </summary>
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
        #endregion
        #region Anonymous.MFC400S.ER2_0_2.TemperatureSimReadOnly_Item.Image
        string _Image;
        bool _Image_isParsed;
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
        #endregion
        #region Anonymous.MFC400S.ER2_0_2.TemperatureSimReadOnly_Item.ExtraInformation
        string _ExtraInformation;
        bool _ExtraInformation_isParsed;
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

        /// <summary>
        /// Not cached: every interface read converts the cached int to T again.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);

        /// <summary>
        /// Name and Help are cached as strings but converted to ITextResource anew on every
        /// interface read.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);

        ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);

        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
    }

    #endregion
}
