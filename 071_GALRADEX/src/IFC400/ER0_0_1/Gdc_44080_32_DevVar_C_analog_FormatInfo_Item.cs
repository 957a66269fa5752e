/*
 * Represents one entry whose fields come lazily from the values getter, keyed by entry id and
 * field name. Each of the five properties performs its EnumFieldConverter lookup once, on its
 * first read, and then returns the stored result, tracked by a separate flag per field.
 */
namespace IFC400.ER0_0_1
{
	public partial class Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T> {
		
private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
private string id;
private TextResources.ITextResourceManager textResourceManager;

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

public Gdc_44080_32_DevVar_C_analog_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager) {
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
public string Name {
			get {
				if (!_Name_isParsed) {
					// Because the flag is set first, a lookup that throws is not attempted again,
					// and later reads return null. A lookup that yields null is also cached.
					_Name_isParsed = true;
					_Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
public string Help {
			get {
				if (!_Help_isParsed) {
					_Help_isParsed = true;
					_Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}
public int Value {
			get {
				if (!_Value_isParsed) {
					_Value_isParsed = true;
					_Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
public string Image {
			get {
				if (!_Image_isParsed) {
					_Image_isParsed = true;
					_Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
				}
				return _Image;
			}
		}
public string ExtraInformation {
			get {
				if (!_ExtraInformation_isParsed) {
					_ExtraInformation_isParsed = true;
					_ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}
	}
}
