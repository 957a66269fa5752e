/*
 * Defines a three-entry list of combo items, a typed argument that converts between raw values and
 * those items, and the item type behind them. The list creates each item on first access from its
 * id and the ValuesGetter inherited from EnumBase, and caches it. The argument wrapper is handed
 * that list and two conversion delegates, then re-exposes the selected value and all items through
 * the generic combo interface. On first read, each item fetches its display and value fields by id
 * through EnumFieldConverter and keeps the result.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System;
using Components.Contract;
using TextResources;

namespace MFC400S.ER2_0_2
{
    #region Anonymous.MFC400S.ER2_0_2.TemperatureSimfmtInfValid
    public class TemperatureSimfmtInfValid<T> : EnumBase, ILocalizable
    {
        #region Anonymous.MFC400S.ER2_0_2.TemperatureSimfmtInfValid.TemperatureSimtp_Valid_0
        /// <summary>
        /// Public backing field, null until the TemperatureSimtp_Valid_0 getter first runs.
        /// </summary>
        public TemperatureSimfmtInfValid_Item<T> _TemperatureSimtp_Valid_0;
        #endregion

        #region Anonymous.MFC400S.ER2_0_2.TemperatureSimfmtInfValid.TemperatureSimtp_Valid_1
        public TemperatureSimfmtInfValid_Item<T> _TemperatureSimtp_Valid_1;
        #endregion

        #region Anonymous.MFC400S.ER2_0_2.TemperatureSimfmtInfValid.TemperatureSimtp_Valid_2
        public TemperatureSimfmtInfValid_Item<T> _TemperatureSimtp_Valid_2;
        #endregion

        /// <summary>
        /// Passes name, environment and text resources to EnumBase, which supplies the ValuesGetter
        /// and TextResourceManager that the item getters use.
        /// </summary>
        public TemperatureSimfmtInfValid(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        { }

        #region Anonymous.MFC400S.ER2_0_2.TemperatureSimfmtInfValid.TemperatureSimtp_Valid_0
        /// <summary>
        /// Lazily created and then reused, so repeated reads and every enumeration of All return
        /// this same instance.
        /// </summary>
        public TemperatureSimfmtInfValid_Item<T> TemperatureSimtp_Valid_0 => _TemperatureSimtp_Valid_0 ?? (_TemperatureSimtp_Valid_0 = new TemperatureSimfmtInfValid_Item<T>(ValuesGetter, "TemperatureSimtp_Valid_0", TextResourceManager));
        #endregion

        #region Anonymous.MFC400S.ER2_0_2.TemperatureSimfmtInfValid.TemperatureSimtp_Valid_1
        public TemperatureSimfmtInfValid_Item<T> TemperatureSimtp_Valid_1 => _TemperatureSimtp_Valid_1 ?? (_TemperatureSimtp_Valid_1 = new TemperatureSimfmtInfValid_Item<T>(ValuesGetter, "TemperatureSimtp_Valid_1", TextResourceManager));
        #endregion

        #region Anonymous.MFC400S.ER2_0_2.TemperatureSimfmtInfValid.TemperatureSimtp_Valid_2
        public TemperatureSimfmtInfValid_Item<T> TemperatureSimtp_Valid_2 => _TemperatureSimtp_Valid_2 ?? (_TemperatureSimtp_Valid_2 = new TemperatureSimfmtInfValid_Item<T>(ValuesGetter, "TemperatureSimtp_Valid_2", TextResourceManager));
        #endregion
        
        /// <summary>
        /// Yields items 0, 1 and 2 in that order, creating each one on first enumeration. A
        /// first-match lookup over this sequence picks the earliest item with a matching value.
        /// </summary>
        public System.Collections.Generic.IEnumerable<TemperatureSimfmtInfValid_Item<T>> All
        {
            get
            {
                yield return TemperatureSimtp_Valid_0;
                yield return TemperatureSimtp_Valid_1;
                yield return TemperatureSimtp_Valid_2;
            }
        }
    }
    #endregion
    #region Anonymous.MFC400S.ER2_0_2.TemperatureSimfmtInfValid_ItemTypedArgument
    public class TemperatureSimfmtInfValid_ItemTypedArgument<T> : ComboTypedArgument<T, TemperatureSimfmtInfValid_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
    {
        /// <summary>
        /// All conversion logic comes in through toComboMember and fromComboMember; this class only
        /// adds the interface adapters below.
        /// </summary>
        public TemperatureSimfmtInfValid_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, TemperatureSimfmtInfValid_Item<T>> toComboMember, TypedArgumentConversion<TemperatureSimfmtInfValid_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<TemperatureSimfmtInfValid_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        { }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                // Returns the item chosen by the base class through toComboMember, which may be
                // null when no item matches the raw value.
                return ValueAsCombo;
            }
            set
            {
                // The cast requires a concrete TemperatureSimfmtInfValid_Item<T>, so assigning any
                // other IStandardComboMember<T> implementation throws InvalidCastException.
                ValueAsCombo = (TemperatureSimfmtInfValid_Item<T>)value;
            }
        }

        System.Collections.Generic.IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields the base items one at a time, typed as the interface, without copying
                // the sequence.
                foreach (TemperatureSimfmtInfValid_Item<T> E in base.AllValues)
                {
                    yield return E;
                }
            }
        }
    }
    #endregion

    #region Anonymous.MFC400S.ER2_0_2.TemperatureSimfmtInfValid_Item
    public class TemperatureSimfmtInfValid_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// Stores only the getter and id; no field data is read until a property is first accessed.
        /// </summary>
        public TemperatureSimfmtInfValid_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;
        
        #region Anonymous.MFC400S.ER2_0_2.TemperatureSimfmtInfValid_Item.Name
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
        #region Anonymous.MFC400S.ER2_0_2.TemperatureSimfmtInfValid_Item.Help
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
        #region Anonymous.MFC400S.ER2_0_2.TemperatureSimfmtInfValid_Item.Value
        int _Value;
        bool _Value_isParsed;
        public int Value
        {
            get
            {
                // Same pattern for the int Value: after a failed first conversion, later reads
                // return 0.
                if (!_Value_isParsed)
                { 
                    _Value_isParsed = true; 
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); 
                }
                return _Value; 
            }
        }
        #endregion
        #region Anonymous.MFC400S.ER2_0_2.TemperatureSimfmtInfValid_Item.Image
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
        #region Anonymous.MFC400S.ER2_0_2.TemperatureSimfmtInfValid_Item.ExtraInformation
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
        /// Not cached: every interface read converts the cached int Value to T again.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);

        /// <summary>
        /// Name and Help are cached as strings but converted to ITextResource anew on every
        /// interface read.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);

        ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);

        /// <summary>
        /// Passes the cached ExtraInformation string through EnumFieldConverter&lt;string&gt; on
        /// every read.
        /// </summary>
        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
    }

    #endregion
}
