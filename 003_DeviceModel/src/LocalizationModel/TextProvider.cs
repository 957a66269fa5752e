/*
 * Holds localized texts, keyed first by text type and then by language code, together with an
 * image string, and serializes both through data contract and protobuf. SetText adds or overwrites
 * single entries, Dictionary exposes the same nested dictionaries, and GetText reads them with a
 * one-step language fallback.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using DeviceModel.GenericDeviceModel;
using ProtoBuf;

namespace DeviceModel.LocalizationModel
{
	[DataContract]
	[ProtoContract(AsReferenceDefault = true)]
	public class TextProvider : BasicModelItem
	{
		public TextProvider(string id, Dictionary<TextType, Dictionary<string, string>> values) : base(id, true)
		{
			// Keeps the caller's dictionary object itself, so later changes made through either
			// reference are seen by GetText.
			this.dictionaryValues = values;
		}

		public TextProvider()
		{
			this.dictionaryValues = new Dictionary<TextType, Dictionary<string, string>>();
		}

		public string ImageString
		{
			get
			{
				return this.imageString;
			}
			set
			{
				this.imageString = value;
			}
		}

		public void SetText(TextType textType, string languageCode, string value)
		{
			if (this.dictionaryValues.ContainsKey(textType))
			{
				if (this.dictionaryValues[textType].ContainsKey(languageCode))
				{
					this.dictionaryValues[textType][languageCode] = value;
				}
				else
				{
					this.dictionaryValues[textType].Add(languageCode, value);
				}
			}
			else
			{
				// The first text stored for a type creates that type's inner language dictionary.
				this.dictionaryValues.Add(textType, new Dictionary<string, string>
				{
					{
						languageCode,
						value
					}
				});
			}
		}

		[DataMember]
		[ProtoMember(1)]
		private Dictionary<TextType, Dictionary<string, string>> dictionaryValues;

		[DataMember]
		[ProtoMember(2)]
		private string imageString;

		public Dictionary<TextType, Dictionary<string, string>> Dictionary
		{
			get
			{
				return this.dictionaryValues;
			}
		}

		public string GetText(TextType textType = TextType.LABEL, string languageCode = null, string fallbackLanguageCode = "en")
		{
			if (languageCode == "" || languageCode == null)
			{
				languageCode = DataManager.SelectedLanguageCode;
			}
			if (!this.dictionaryValues.ContainsKey(textType))
			{
				return string.Empty;
			}
			if (this.dictionaryValues[textType].ContainsKey(languageCode))
			{
				return this.dictionaryValues[textType][languageCode];
			}
			string result;
			if (fallbackLanguageCode != string.Empty)
			{
				// Passing an empty fallback stops the recursion after a single retry: with "de"
				// missing, "en" is tried, and if that is missing too the result is empty.
				result = this.GetText(textType, fallbackLanguageCode, string.Empty);
			}
			else
			{
				result = string.Empty;
			}
			return result;
		}

		internal const string DefaultLanguageCode = "en";
	}
}
