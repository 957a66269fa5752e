#pragma warning disable 1591

namespace IFC400 {
    namespace ER0_0_1 {
        
        /// <summary>
        ///Allowed format for items of type 'FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask'.
        /// </summary>
        public class FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T>  : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable {

            public FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text;

            public FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text;

            public FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : 
                    base(name, environment, textResourceManager) {
            }        
        
            public FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text {
                get {
                    return this._Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text ?? (this._Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text = new FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>(this.ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text", base.TextResourceManager));
                }
            }

            public FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text {
                get {
                    return this._Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text ?? (this._Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text = new FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>(this.ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text", base.TextResourceManager));
                }
            }
            
            public System.Collections.Generic.IEnumerable<FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> All {
                get {
                    yield return this.Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text;
                    yield return this.Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text;
                }
            }
        }

        public class FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> : 
            HMI.Core.ComboTypedArgument<T, FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument {
            
            public FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> allValues) : 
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
                   base.ValueAsCombo = (FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>)value;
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
        ///Item for enumerator 'FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask'.
        /// </summary>
        public class FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>  : HMI.Core.ContractGeneration.IStandardComboMember<T>  {

            private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;

            private string id;

            private TextResources.ITextResourceManager textResourceManager;

            public FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager) {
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
