/*
 * Defines a three-member enumeration container, a combo argument that binds a raw value to one of
 * those members, and the member type. Each member reads its fields through the container's
 * ValuesGetter, keyed by its id, and caches each field after the first read. The combo argument
 * wraps the typed base class and re-exposes the current member and the full member list as
 * IStandardComboMember<T>.
 */
using System;
using System.Collections.Generic;
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using static HMI.Core.ContractGeneration.EnumFieldConverter;
using TextResources;

namespace MFC400S.ER2_0_2
{
/// <summary>
/// Each of the three members is built on first access and then reused. The ids passed in are the
/// keys under which the member's field values are looked up.
/// </summary>
public class CurrentOutBSimfmtInfValid<T> : EnumBase, ILocalizable{
    public CurrentOutBSimfmtInfValid_Item<T> CurrentOutBSimtp_Valid_0 {
        get{
            return _CurrentOutBSimtp_Valid_0 ??
                (_CurrentOutBSimtp_Valid_0 = new CurrentOutBSimfmtInfValid_Item<T>(ValuesGetter, "CurrentOutBSimtp_Valid_0", TextResourceManager));
        }
    }
    public CurrentOutBSimfmtInfValid_Item<T> CurrentOutBSimtp_Valid_1 {
        get{
            return _CurrentOutBSimtp_Valid_1 ??
                (_CurrentOutBSimtp_Valid_1 = new CurrentOutBSimfmtInfValid_Item<T>(ValuesGetter, "CurrentOutBSimtp_Valid_1", TextResourceManager));
        }
    }
    public CurrentOutBSimfmtInfValid_Item<T> CurrentOutBSimtp_Valid_2 {
        get{
            return _CurrentOutBSimtp_Valid_2 ??
                (_CurrentOutBSimtp_Valid_2 = new CurrentOutBSimfmtInfValid_Item<T>(ValuesGetter, "CurrentOutBSimtp_Valid_2", TextResourceManager));
        }
    }
    /// <summary>
    /// These fields stay null until the matching property is read.
    /// </summary>
    public CurrentOutBSimfmtInfValid_Item<T> _CurrentOutBSimtp_Valid_0;
    public CurrentOutBSimfmtInfValid_Item<T> _CurrentOutBSimtp_Valid_1;
    public CurrentOutBSimfmtInfValid_Item<T> _CurrentOutBSimtp_Valid_2;
    public CurrentOutBSimfmtInfValid(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) {}

    /// <summary>
    /// Yields members 0, 1 and 2 in that order, creating any that do not exist yet. Lookups that
    /// take the first match by Value favour the earlier member when two members share a Value.
    /// </summary>
    public IEnumerable<CurrentOutBSimfmtInfValid_Item<T>> All {
        get {
            yield return CurrentOutBSimtp_Valid_0;
            yield return CurrentOutBSimtp_Valid_1;
            yield return CurrentOutBSimtp_Valid_2;
        }
    }
}

/// <summary>
/// Lets code that only knows IStandardComboMember&lt;T&gt; read and set the selected member of this
/// typed combo argument.
/// </summary>
public class CurrentOutBSimfmtInfValid_ItemTypedArgument<T> : ComboTypedArgument<T, CurrentOutBSimfmtInfValid_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>> {
    public CurrentOutBSimfmtInfValid_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, CurrentOutBSimfmtInfValid_Item<T>> toComboMember, TypedArgumentConversion<CurrentOutBSimfmtInfValid_Item<T>, T> fromComboMember, IEnumerable<CurrentOutBSimfmtInfValid_Item<T>> allValues):base(argument, textResourceManager, toComboMember, fromComboMember, allValues){
    }
    /// <summary>
    /// Setting through the interface casts to CurrentOutBSimfmtInfValid_Item&lt;T&gt;, so a member
    /// of any other class throws InvalidCastException. A null value is passed on unchanged.
    /// </summary>
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo {
        get {
            return base.ValueAsCombo;
        }
        set {
            base.ValueAsCombo = (CurrentOutBSimfmtInfValid_Item<T>)value;
        }
    }
    /// <summary>
    /// Each enumeration walks the base list again and yields its items as the interface type.
    /// </summary>
    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues {
        get {
            foreach(var e in base.AllValues){
                yield return e;
            }
        }
    }
}



public class CurrentOutBSimfmtInfValid_Item<T> : IStandardComboMember<T>{
    ValuesGetter dataGetter;
    string id;
    ITextResourceManager textResourceManager;

    /// <summary>
    /// Stores the getter and id. No field is read until the matching property is first accessed.
    /// </summary>
    public CurrentOutBSimfmtInfValid_Item(ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager){
        this.dataGetter = dataGetter;
        this.id = id;
        this.textResourceManager = textResourceManager;
    }

    /// <summary>
    /// A separate parsed flag means a null result is cached like any other.
    /// </summary>
    string _Name;
    bool _Name_isParsed = false;
    public string Name{
        get{
            if(!_Name_isParsed){
                _Name_isParsed = true;
                _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
            }
            return _Name;
        }
    }
    string _Help;
    bool _Help_isParsed = false;
    public string Help{
        get{
            if(!_Help_isParsed){
                _Help_isParsed = true;
                _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
            }
            return _Help;
        }
    }
    /// <summary>
    /// The flag is raised before the lookup, so a lookup that throws is not repeated, and this
    /// returns 0 from then on. The int read here is the value the combo argument matches raw values
    /// against.
    /// </summary>
    int _Value;
    bool _Value_isParsed = false;
    public int Value{
        get{
            if(!_Value_isParsed){
                _Value_isParsed = true;
                _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
            }
            return _Value;
        }
    }
    /// <summary>
    /// Image is looked up and cached the same way, but only the concrete type exposes it.
    /// </summary>
    string _Image;
    bool _Image_isParsed = false;
    public string Image{
        get{
            if(!_Image_isParsed){
                _Image_isParsed = true;
                _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
            }
            return _Image;
        }
    }
    string _ExtraInformation;
    bool _ExtraInformation_isParsed = false;
    public string ExtraInformation{
        get{
            if(!_ExtraInformation_isParsed){
                _ExtraInformation_isParsed = true;
                _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
            }
            return _ExtraInformation;
        }
    }

    /// <summary>
    /// Converts the cached int to T through EnumFieldConverter.
    /// </summary>
    T IStandardComboMember<T>.Value{
        get{
            return EnumFieldConverter<T>.ConvertFrom<int>(Value);
        }
    }
    /// <summary>
    /// Name and Help are converted from their cached strings to ITextResource on every access.
    /// </summary>
    ITextResource IStandardComboMember<T>.Name{
        get{
            return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
        }
    }
    ITextResource IStandardComboMember<T>.Help{
        get{
            return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
        }
    }
    string IStandardComboMember<T>.ExtraInformation{
        get{
            return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
        }
    }
}

}
