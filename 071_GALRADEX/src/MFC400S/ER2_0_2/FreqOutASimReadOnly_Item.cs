/*
 * Represents one enumeration member that knows only its id and a ValuesGetter. It fetches Name,
 * Help, Value, Image and ExtraInformation by that id and field name on first read, then caches
 * each one. Explicit IStandardComboMember<T> members present those cached fields converted to the
 * interface's types.
 */
using System;
using System.Text;
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using static HMI.Core.ContractGeneration.EnumFieldConverter;
using TextResources;

namespace MFC400S.ER2_0_2
{
public class FreqOutASimReadOnly_Item<T> : IStandardComboMember<T>{
    ValuesGetter dataGetter;
    string id;
    ITextResourceManager textResourceManager;

    /// <summary>
    /// Only stores the lookup inputs. No field is fetched until its property is read.
    /// </summary>
    public FreqOutASimReadOnly_Item(ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager){
        this.dataGetter = dataGetter;
        this.id = id;
        this.textResourceManager = textResourceManager;
    }

    /// <summary>
    /// A separate parsed flag means a null or 0 result is cached too. The flag is raised before the
    /// lookup, so a lookup that throws is not retried, and later reads return the field's default.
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
    /// This is the int that combo lookups compare against raw values.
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
    /// Converts the cached int to T through EnumFieldConverter on each access. Name and Help below
    /// are likewise converted from their cached strings to ITextResource on each access.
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
