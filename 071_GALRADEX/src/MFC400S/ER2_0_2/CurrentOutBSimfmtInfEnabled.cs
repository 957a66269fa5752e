/*
 * Defines three things: a two-member enumeration container, a combo argument that binds a raw
 * value to those members, and the member type. A member holds only an id and the container's
 * ValuesGetter. Its Name, Help, Value, Image and ExtraInformation are looked up by id and field
 * name on first read, then cached. The combo argument exposes its selected member and its member
 * list through IStandardComboMember<T>, so callers can treat it like any other standard combo.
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
/// Members are created lazily from the inherited ValuesGetter and TextResourceManager. The id
/// string passed in is the key each member later uses to fetch its fields.
/// </summary>
public class CurrentOutBSimfmtInfEnabled<T> : EnumBase, ILocalizable{
    public CurrentOutBSimfmtInfEnabled_Item<T> CurrentOutBSimtp_Enabled_0 {
        get{
            return _CurrentOutBSimtp_Enabled_0 ??
                (_CurrentOutBSimtp_Enabled_0 = new CurrentOutBSimfmtInfEnabled_Item<T>(ValuesGetter, "CurrentOutBSimtp_Enabled_0", TextResourceManager));
        }
    }
    public CurrentOutBSimfmtInfEnabled_Item<T> CurrentOutBSimtp_Enabled_1 {
        get{
            return _CurrentOutBSimtp_Enabled_1 ??
                (_CurrentOutBSimtp_Enabled_1 = new CurrentOutBSimfmtInfEnabled_Item<T>(ValuesGetter, "CurrentOutBSimtp_Enabled_1", TextResourceManager));
        }
    }
    /// <summary>
    /// These public backing fields stay null until the matching property is read.
    /// </summary>
    public CurrentOutBSimfmtInfEnabled_Item<T> _CurrentOutBSimtp_Enabled_0;
    public CurrentOutBSimfmtInfEnabled_Item<T> _CurrentOutBSimtp_Enabled_1;
    public CurrentOutBSimfmtInfEnabled(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) {}

    /// <summary>
    /// Yields the two members in order through their properties, creating them on first
    /// enumeration. The combo argument's lookup takes the first member whose Value matches, so if
    /// both members share a Value, member 0 wins.
    /// </summary>
    public IEnumerable<CurrentOutBSimfmtInfEnabled_Item<T>> All {
        get {
            yield return CurrentOutBSimtp_Enabled_0;
            yield return CurrentOutBSimtp_Enabled_1;
        }
    }
}

/// <summary>
/// Adds the IStandardComboMember&lt;T&gt; view on top of the concretely typed combo argument.
/// </summary>
public class CurrentOutBSimfmtInfEnabled_ItemTypedArgument<T> : ComboTypedArgument<T, CurrentOutBSimfmtInfEnabled_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>> {
    public CurrentOutBSimfmtInfEnabled_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, CurrentOutBSimfmtInfEnabled_Item<T>> toComboMember, TypedArgumentConversion<CurrentOutBSimfmtInfEnabled_Item<T>, T> fromComboMember, IEnumerable<CurrentOutBSimfmtInfEnabled_Item<T>> allValues):base(argument, textResourceManager, toComboMember, fromComboMember, allValues){
    }
    /// <summary>
    /// The setter casts to the concrete member type, so a member of another class throws
    /// InvalidCastException. A null value passes through the cast.
    /// </summary>
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo {
        get {
            return base.ValueAsCombo;
        }
        set {
            base.ValueAsCombo = (CurrentOutBSimfmtInfEnabled_Item<T>)value;
        }
    }
    /// <summary>
    /// Re-yields each base member typed as the interface, lazily on every enumeration.
    /// </summary>
    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues {
        get {
            foreach(var e in base.AllValues){
                yield return e;
            }
        }
    }
}



public class CurrentOutBSimfmtInfEnabled_Item<T> : IStandardComboMember<T>{
    ValuesGetter dataGetter;
    string id;
    ITextResourceManager textResourceManager;

    /// <summary>
    /// The id is kept as the lookup key for every field read below.
    /// </summary>
    public CurrentOutBSimfmtInfEnabled_Item(ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager){
        this.dataGetter = dataGetter;
        this.id = id;
        this.textResourceManager = textResourceManager;
    }

    /// <summary>
    /// Each field has its own parsed flag instead of a null check, so a null or 0 result is also
    /// cached and not looked up again. The flag is set before the lookup, so a lookup that throws
    /// is not retried, and later reads return the field's default.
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
    int _Value;
    bool _Value_isParsed = false;
    /// <summary>
    /// This int is what the combo argument's lambdas compare against raw values and convert back to
    /// T.
    /// </summary>
    public int Value{
        get{
            if(!_Value_isParsed){
                _Value_isParsed = true;
                _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
            }
            return _Value;
        }
    }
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
    /// These explicit views convert the cached fields through EnumFieldConverter: Value from int to
    /// T, and Name and Help from string to ITextResource.
    /// </summary>
    T IStandardComboMember<T>.Value{
        get{
            return EnumFieldConverter<T>.ConvertFrom<int>(Value);
        }
    }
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
