#pragma warning disable 1591

namespace IFC400 {
    namespace ER0_0_1 {
        
        /// <summary>
        ///Allowed format for items of type 'Gdc_42202_32_EinheitGeschwindigkeit_Clone_0'.
        /// </summary>
        public class Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable {

            public Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo_Item<T> _Tp_MeterPerSecond;

            public Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo_Item<T> _Tp_InternationalFootPerSecond;

            public Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : 
                    base(name, environment, textResourceManager) {
            }

            public Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo_Item<T> Tp_MeterPerSecond {
                get {
                    return this._Tp_MeterPerSecond ?? (this._Tp_MeterPerSecond = new Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_MeterPerSecond", base.TextResourceManager));
                }
            }

            public Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo_Item<T> Tp_InternationalFootPerSecond {
                get {
                    return this._Tp_InternationalFootPerSecond ?? (this._Tp_InternationalFootPerSecond = new Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalFootPerSecond", base.TextResourceManager));
                }
            }
            
            public System.Collections.Generic.IEnumerable<Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo_Item<T>> All {
                get {
                    yield return this.Tp_MeterPerSecond;
                    yield return this.Tp_InternationalFootPerSecond;
                }
            }
        }

        public class Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo_ItemTypedArgument<T> : 
            HMI.Core.ComboTypedArgument<T, Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument {
            
            public Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo_Item<T>> allValues) : 
                    base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {
            }

            HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
            {
                get
                {
                    return base.ValueAsCombo;
                }
                set
                {
                   base.ValueAsCombo = (Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo_Item<T>)value;
                }
            }
            
            System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues {
                get {
                    foreach (var w in base.AllValues) {
                        yield return w;
                    }
                }
            }
        }
        
        /// <summary>
        ///Item for enumerator 'Gdc_42202_32_EinheitGeschwindigkeit_Clone_0'.
        /// </summary>
        public class Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo_Item<T>  : HMI.Core.ContractGeneration.IStandardComboMember<T>  {

            private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;

            private string id;

            private TextResources.ITextResourceManager textResourceManager;

            public Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager) {
                this.dataGetter = dataGetter;
                this.id = id;
                this.textResourceManager = textResourceManager;
            }


            private string _Name;

            private bool _Name_isParsed;

            public string Name
            {
                get
                {
                    if (!this._Name_isParsed)
                    {
                        this._Name_isParsed = true;
                        this._Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Name");
                    }
                    return this._Name;
                }
            }

            private string _Help;

            private bool _Help_isParsed;

            public string Help
            {
                get
                {
                    if (!this._Help_isParsed)
                    {
                        this._Help_isParsed = true;
                        this._Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Help");
                    }
                    return this._Help;
                }
            }

            private int _Value;

            private bool _Value_isParsed;

            public int Value
            {
                get
                {
                    if (!this._Value_isParsed)
                    {
                        this._Value_isParsed = true;
                        this._Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(this.dataGetter, this.id, "Value");
                    }
                    return this._Value;
                }
            }

            private string _Image;

            private bool _Image_isParsed;

            public string Image
            {
                get
                {
                    if (!this._Image_isParsed)
                    {
                        this._Image_isParsed = true;
                        this._Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Image");
                    }
                    return this._Image;
                }
            }

            private string _ExtraInformation;

            private bool _ExtraInformation_isParsed;

            public string ExtraInformation
            {
                get
                {
                    if (!this._ExtraInformation_isParsed)
                    {
                        this._ExtraInformation_isParsed = true;
                        this._ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "ExtraInformation");
                    }
                    return this._ExtraInformation;
                }
            }

            T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value {
                get {
                    return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(this.Value);
                }
            }

            TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name {
                get {
                    return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Name);
                }
            }

            TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help {
                get {
                    return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Help);
                }
            }

            string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation {
                get {
                    return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation);
                }
            }
        }
    }
}
#pragma warning restore 1591
