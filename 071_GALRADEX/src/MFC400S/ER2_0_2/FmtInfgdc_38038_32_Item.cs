/*
 * Represents one combo item whose Name, Help, Value, Image and ExtraInformation are each read on
 * first access. The read uses the supplied ValuesGetter, the item's id and the field's name, and
 * the result is then cached. Explicit IStandardComboMember<T> members turn the cached raw values
 * into T and ITextResource for generic combo code.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;
using TextResources;

namespace MFC400S.ER2_0_2
{
  public class FmtInfgdc_38038_32_Item<T> : IStandardComboMember<T>
  {
    EnumFieldConverter.ValuesGetter dataGetter; string id; ITextResourceManager textResourceManager;
    public FmtInfgdc_38038_32_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    { this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager; }

    private string _Name; private bool _Name_isParsed;
    /// <summary>
    /// The flag, not the value, records that the field was read, so a null Name is not looked up
    /// twice. Setting the flag before Convert means a throwing Convert leaves Name null on every
    /// later read.
    /// </summary>
    public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }

    private string _Help; private bool _Help_isParsed;
    public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }

    private int _Value; private bool _Value_isParsed;
    public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }

    private string _Image; private bool _Image_isParsed;
    public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }

    private string _ExtraInformation; private bool _ExtraInformation_isParsed;
    public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }
    /// <summary>
    /// Converted from the cached int on each call. Value's own lookup still happens only once.
    /// </summary>
    T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);
    ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
    ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
    string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
  }
}
