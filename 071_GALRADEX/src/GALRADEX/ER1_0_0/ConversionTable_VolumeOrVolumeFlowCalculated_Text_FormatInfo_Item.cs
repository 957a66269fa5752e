/*
 * Represents one enumeration member whose Name, Help, Value, Image and ExtraInformation are read
 * on demand through a values getter. Each lookup is keyed by the member's id and the field name.
 * Every property converts its field the first time it is read and keeps the result with a flag, so
 * later reads do no lookup. The explicit IStandardComboMember<T> members re-express these cached
 * fields for generic combo code: Value becomes T, and Name and Help become text resources.
 */
namespace GALRADEX.ER1_0_0
{
using System;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using TextResources;
using Microsoft.Maui.Controls;
using HMI.Runtime.Mobile;

/// <summary>
/// Represents an item in the Enumeration ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item
/// </summary>
/// <typeparam name="T">The underlying measurement unit.</typeparam>
public class ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
{
    #region Constructors

    /// <summary>
    /// Initialize a new instance of the class
    /// </summary>
    public ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
    {
        // The getter and id are kept, not evaluated here, so construction costs nothing until a
        // property is read.
        this.dataGetter = dataGetter;
        this.id = id;
        this.textResourceManager = textResourceManager;
    }
    #endregion Constructors

    #region Fields
    /// <summary>
    /// Supplied by the owning enumeration. Every field lookup goes through it, so it must stay
    /// usable while any field is still unread.
    /// </summary>
    private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
    /// <summary>
    /// Key that selects this member's entries. A read of Help, for example, asks for field "Help"
    /// of this id.
    /// </summary>
    private string id;
    private TextResources.ITextResourceManager textResourceManager;

    /// <summary>
    /// Each field has its own flag because a null string or a zero int is a valid parsed result.
    /// The flag, not the value, tells whether the lookup has already run.
    /// </summary>
    private string _Name;
    private bool _Name_isParsed;
    private string _Help;
    private bool _Help_isParsed;
    private int _Value;
    private bool _Value_isParsed;
    private string _Image;
    private bool _Image_isParsed;
    private string _ExtraInformation;
    private bool _ExtraInformation_isParsed;


    #endregion Fields

    #region Properties

    /// <summary>
    /// Gets the name of the enumeration member.
    /// </summary>
    public string Name
    {
        get
        {
            if(!_Name_isParsed)
            {
                // The flag is set before the conversion. If the conversion throws, later reads
                // return the default, null here, without retrying.
                _Name_isParsed = true;
                _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
            }

            return _Name;
        }
    }
    
    /// <summary>
    /// Gets the help of the enumeration member.
    /// </summary>
    public string Help
    {
        get
        {
            if(!_Help_isParsed)
            {
                _Help_isParsed = true;
                // Same one-shot pattern. A Help that converts to null is cached as null and is not
                // looked up again.
                _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
            }

            return _Help;
        }
    }
    
    /// <summary>
    /// Gets the underlying value of the enumeration member.
    /// </summary>
    public int Value
    {
        get
        {
            if(!_Value_isParsed)
            {
                _Value_isParsed = true;
                // Converted as int whatever T is; the explicit interface Value below turns this
                // int into T. Its flag lets a parsed 0 be told apart from an unread field.
                _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
            }

            return _Value;
        }
    }
    
    /// <summary>
    /// Gets the image name of the enumeration member.
    /// </summary>
    public string Image
    {
        get
        {
            if(!_Image_isParsed)
            {
                _Image_isParsed = true;
                // Fetched as a string under field name "Image"; conversion to any other form is
                // left to callers.
                _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
            }

            return _Image;
        }
    }
    
    /// <summary>
    /// Gets some extra information attached to the enumeration member.
    /// </summary>
    public string ExtraInformation
    {
        get
        {
            if(!_ExtraInformation_isParsed)
            {
                _ExtraInformation_isParsed = true;
                // Also cached after one lookup, including when the result is null.
                _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
            }

            return _ExtraInformation;
        }
    }
    
    #endregion Properties

    #region Implementation of IStandardComboMember<T>

    T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
    {
        get 
        {
            // Goes through the cached int, so reading Value as T triggers at most one lookup. For
            // example, a stored 2 is handed to ConvertFrom to produce the T value.
            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);
        }
    }
    TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
    {
        get 
        {
            // Name and Help are stored as strings and become text resources only here. ConvertFrom
            // is called on every read; only the string lookup beneath it is cached.
            return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);
        }
    }
    TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
    {
        get 
        {
            return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);
        }
    }
    string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image
    {
        get 
        {
            // Image and ExtraInformation stay strings but still pass through ConvertFrom, so any
            // handling that converter applies to strings also applies here.
            return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(Image);
        }
    }
    string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
    {
        get 
        {
            return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
        }
    }

    #endregion Implementation of IStandardComboMember<T>
}
}
