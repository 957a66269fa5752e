using System;
using System.Collections.Generic;
using System.Text;

using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;
using TextResources;



  

namespace IFC400.ER0_0_1
{
     /// <summary>
     /// Display item for one entry of a choice list; each field is read from the values getter
     /// under this item's id the first time it is asked for.
     /// </summary>
     public class VolumeFlowSimulationValid_FormatInfo_Item<T>:IStandardComboMember<T>
    {
        #region fields
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;

      

        string _Name;
public string Name
{
    get
    {
        // The flag is set before Convert runs, so if Convert throws, later reads return the
        // default null instead of trying again.
        if (!_Name_isParsed)
        {
            _Name_isParsed = true;
            _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
        }
        return _Name;
    }
}
bool _Name_isParsed;
string _Help;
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
bool _Help_isParsed;
int _Value;
public int Value
{
    get
    {
        // After the first read, later reads return the cached number even if the source data
        // changes, because the flag stays set.
        if (!_Value_isParsed)
        {
            _Value_isParsed = true;
            _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
        }
        return _Value;
    }
}
bool _Value_isParsed;
string _Image;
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
bool _Image_isParsed;
string _ExtraInformation;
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
bool _ExtraInformation_isParsed;


        #endregion fields

        #region Constructor

        /// <summary>
        /// The id selects which entry's fields the getter reads. The text resource manager is only
        /// stored here.
        /// </summary>
        public VolumeFlowSimulationValid_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;

        }

        #endregion Constructor

        /// <summary>
        /// The combo sees the raw int converted to T. The contracts shown use T = int, where this
        /// is the same number.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);

        /// <summary>
        /// The plain Name string is turned into a text resource for the combo, so the display text
        /// comes from the resource lookup.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(Name);

        ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(Help);

        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
    }
    
     /// <summary>
     /// Choice list with two entries. Each entry is created on first access and then reused, so All
     /// hands out the same instances each time.
     /// </summary>
     public class SimulationReadOnlyFalse_FormatInfo<T>: EnumBase, ILocalizable
    {
        

        public SimulationReadOnlyFalse_FormatInfo(string name,IEnvironment environment, ITextResourceManager textResourceManager)
        : base(name,environment, textResourceManager)
        { }

        public SimulationReadOnlyFalse_FormatInfo_Item<T> SimulationReadOnlyFalse_Text
        {
    get
    {
        // The id string must match the key the values getter knows. Renaming it changes which data
        // the entry reads.
        return _SimulationReadOnlyFalse_Text ?? (_SimulationReadOnlyFalse_Text = new SimulationReadOnlyFalse_FormatInfo_Item<T>(this.ValuesGetter, "SimulationReadOnlyFalse_Text", TextResourceManager));
    }
}

public SimulationReadOnlyFalse_FormatInfo_Item<T> _SimulationReadOnlyFalse_Text = null;
public SimulationReadOnlyFalse_FormatInfo_Item<T> SimulationReadOnlyTrue_Text
{
    get
    {
        return _SimulationReadOnlyTrue_Text ?? (_SimulationReadOnlyTrue_Text = new SimulationReadOnlyFalse_FormatInfo_Item<T>(this.ValuesGetter, "SimulationReadOnlyTrue_Text", TextResourceManager));
    }
}

public SimulationReadOnlyFalse_FormatInfo_Item<T> _SimulationReadOnlyTrue_Text = null;

/// <summary>
/// The order here is the order the combo offers. Value lookups take the first entry whose Value
/// matches, so if two entries share a Value, the earlier one wins.
/// </summary>
public IEnumerable< SimulationReadOnlyFalse_FormatInfo_Item<T>> All
    {
        get
        {

            yield return SimulationReadOnlyFalse_Text;
            yield return SimulationReadOnlyTrue_Text;
         }
    }
    
   

    }
    
    /// <summary>
    /// Lets generic panel code treat this typed argument as a combo of standard members.
    /// </summary>
    public class SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, SimulationReadOnlyFalse_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, SimulationReadOnlyFalse_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<SimulationReadOnlyFalse_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<SimulationReadOnlyFalse_FormatInfo_Item<T>> allValues) :
            base( argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// The setter casts, so assigning a member of another item type throws
        /// InvalidCastException.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => base.ValueAsCombo; set => base.ValueAsCombo = (SimulationReadOnlyFalse_FormatInfo_Item<T>)value; }
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Walks the base list again on each enumeration instead of copying it.
                foreach (var item in base.AllValues)
                    yield return item;
            }
        }
    }
     public class SimulationReadOnlyFalse_FormatInfo_Item<T>:IStandardComboMember<T>
    {
        #region fields
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;

      

        string _Name;
public string Name
{
    get
    {
        if (!_Name_isParsed)
        {
            _Name_isParsed = true;
            _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
        }
        return _Name;
    }
}
bool _Name_isParsed;
string _Help;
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
bool _Help_isParsed;
int _Value;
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
bool _Value_isParsed;
string _Image;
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
bool _Image_isParsed;
string _ExtraInformation;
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
bool _ExtraInformation_isParsed;


        #endregion fields

        #region Constructor

        public SimulationReadOnlyFalse_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;

        }

        #endregion Constructor

        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);

        ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(Name);

        ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(Help);

        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
    }
}
