using Components.Contract;
using HMI.Core.ContractGeneration;
using System.Diagnostics.CodeAnalysis;
using TextResources;

namespace IFC400.ER0_0_1
{
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Generated code.")]
    public class CompensatedMassFlowSimulationValid_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;

        private string id;

        private ITextResourceManager textResourceManager;

        public CompensatedMassFlowSimulationValid_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        /// <summary>
        /// Each field uses a separate flag rather than a null check, so a lookup that yields null
        /// or the default is not repeated on later reads.
        /// </summary>
        private string _Name;
        private bool _Name_isParsed = false;
        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    // The flag is set before the lookup, so a lookup that throws is not retried;
                    // later reads return the field's default.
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
        /// The raw numeric option value stored in the metadata; the typed value and the combo
        /// matching are both derived from it.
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
        /// Converts the stored int to the argument's value type, so equality with device values is
        /// judged on T and not on int.
        /// </summary>
        T IStandardComboMember<T>.Value
        {
            get
            {
                return EnumFieldConverter<T>.ConvertFrom<int>(Value);
            }
        }

        /// <summary>
        /// Display text for the combo, built from the raw Name string; the same applies to Help
        /// below.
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

        string IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
            }
        }
    }
}
