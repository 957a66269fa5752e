/*
 * Represents one enumeration member whose Name, Help, Value, Image and ExtraInformation are
 * fetched on demand by EnumFieldConverter from the shared values getter. The member's id and the
 * field name serve as keys. Each raw field is converted once and kept behind its own flag. The
 * explicit IStandardComboMember<T> members then convert those cached raw values into the types the
 * combo contract needs, and they do so again on every read rather than caching the result.
 */
using Components.Contract;
using HMI.Core.ContractGeneration;
using System.Diagnostics.CodeAnalysis;
using TextResources;

namespace IFC400.ER0_0_1
{
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Generated code.")]
    public class Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// Supplied by the owning FormatInfo container; together with id it decides which record
        /// every field below is read from.
        /// </summary>
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;

        /// <summary>
        /// Key of this member, for example "gdc_01536_36_0_Text", passed unchanged as the second
        /// argument of every field conversion.
        /// </summary>
        private string id;

        private ITextResourceManager textResourceManager;

        public Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        private string _Name;
        private bool _Name_isParsed = false;
        public string Name
        {
            get
            {
                // A boolean flag, not a null test, marks the field as loaded, so a null result is
                // kept and not fetched again. The flag is set before Convert runs, so if Convert
                // throws, later reads return null instead of retrying. Help, Value, Image and
                // ExtraInformation follow the same pattern.
                if (!_Name_isParsed)
                {
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }

                return _Name;
            }
        }

        private string _Help;
        private bool _Help_isParsed = false;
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

        private int _Value;
        private bool _Value_isParsed = false;
        /// <summary>
        /// Raw integer code of the member. The lookup in LevelSimulation_ES compares a raw argument
        /// value against this int, and the reverse conversion turns it back into T.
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

        private string _Image;
        private bool _Image_isParsed = false;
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

        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed = false;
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

        /// <summary>
        /// The int is fetched only once, but its conversion to T through
        /// EnumFieldConverter&lt;T&gt;.ConvertFrom is repeated on each read.
        /// </summary>
        T IStandardComboMember<T>.Value
        {
            get
            {
                return EnumFieldConverter<T>.ConvertFrom<int>(Value);
            }
        }

        /// <summary>
        /// Turns the cached name string into an ITextResource through EnumFieldConverter each time
        /// it is read; Help below takes the same path.
        /// </summary>
        TextResources.ITextResource IStandardComboMember<T>.Name
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
            }
        }

        TextResources.ITextResource IStandardComboMember<T>.Help
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
            }
        }

        /// <summary>
        /// Passes the cached string through a string-to-string conversion on each read. Image has
        /// no counterpart in this contract and is reached only through its public property.
        /// </summary>
        string IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
            }
        }
    }
}
