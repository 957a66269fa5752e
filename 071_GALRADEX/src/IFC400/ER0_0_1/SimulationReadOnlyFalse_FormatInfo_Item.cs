/*
 * Carries one SimulationReadOnlyFalse member. Its five raw fields are each loaded at most once
 * from the values getter, keyed by the member id and the field name, and then cached. The explicit
 * IStandardComboMember<T> properties translate those cached values for the combo contract on every
 * call: the int Value becomes T, Name and Help become ITextResource, and ExtraInformation passes
 * through a string conversion.
 */
using Components.Contract;
using HMI.Core.ContractGeneration;
using System.Diagnostics.CodeAnalysis;
using TextResources;

namespace IFC400.ER0_0_1
{
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Generated code.")]
    public class SimulationReadOnlyFalse_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// Provided by SimulationReadOnlyFalse_FormatInfo; it is the source every field conversion
        /// reads from, together with id.
        /// </summary>
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;

        /// <summary>
        /// Member key, for example "SimulationReadonlyValue1_Text", forwarded as-is to each field
        /// conversion.
        /// </summary>
        private string id;

        private ITextResourceManager textResourceManager;

        public SimulationReadOnlyFalse_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
                // The separate flag lets a null Name count as loaded, so the getter is not asked
                // twice. It is raised before Convert is called, so if Convert throws, later reads
                // return null without retrying. Help, Value, Image and ExtraInformation repeat
                // this scheme.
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
        public int Value
        {
            // Source of the member's identity in LevelSimulation_ES: raw argument values are
            // matched against this int, and the member is turned back into T from it.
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
        /// Converts the cached int to T anew on each read; only the field lookup itself is cached.
        /// </summary>
        T IStandardComboMember<T>.Value
        {
            get
            {
                return EnumFieldConverter<T>.ConvertFrom<int>(Value);
            }
        }

        /// <summary>
        /// Each read wraps the cached name string into an ITextResource via EnumFieldConverter;
        /// Help below does the same with its own string.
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
        /// Runs the cached string through a string-to-string conversion on every read. Image is not
        /// part of this contract and is available only through its public property.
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
