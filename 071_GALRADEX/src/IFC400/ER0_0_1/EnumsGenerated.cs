namespace IFC400.ER0_0_1
{
    using Components.Contract;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using TextResources;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contract file generator", "1.0.0.0")]
    public partial class Gdc_04400_32_unit_percent_Clone_0_FormatInfo<T> : EnumBase, ILocalizable
    {
        public Gdc_04400_32_unit_percent_Clone_0_FormatInfo_Item<T> _Tp_Percent;
        public Gdc_04400_32_unit_percent_Clone_0_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : 
                base(name, environment, textResourceManager)
        {
        }
        
        public Gdc_04400_32_unit_percent_Clone_0_FormatInfo_Item<T> Tp_Percent
        {
            get
            {
                return this._Tp_Percent ?? (this._Tp_Percent = new Gdc_04400_32_unit_percent_Clone_0_FormatInfo_Item<T>(base.ValuesGetter, "tp_Percent", this.TextResourceManager));
            }
        }
        
        public IEnumerable<Gdc_04400_32_unit_percent_Clone_0_FormatInfo_Item<T>> All
        {
            get
            {
                yield return this.Tp_Percent;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contract file generator", "1.0.0.0")]
    public partial class Gdc_04400_32_unit_percent_Clone_0_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_04400_32_unit_percent_Clone_0_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
    {
        public Gdc_04400_32_unit_percent_Clone_0_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_04400_32_unit_percent_Clone_0_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_04400_32_unit_percent_Clone_0_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_04400_32_unit_percent_Clone_0_FormatInfo_Item<T>> allValues) : 
                base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return base.ValueAsCombo;
            }
            set
            {
                base.ValueAsCombo = ((Gdc_04400_32_unit_percent_Clone_0_FormatInfo_Item<T>)(value));
            }
        }
        
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (Gdc_04400_32_unit_percent_Clone_0_FormatInfo_Item<T> e in base.AllValues)
                {
                    yield return e;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contract file generator", "1.0.0.0")]
    public partial class Gdc_04400_32_unit_percent_Clone_0_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;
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
        public Gdc_04400_32_unit_percent_Clone_0_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        
        [EnumField(Name="Name", Type=typeof(string), Notice="Display name", DefaultValue="")]
        public string Name
        {
            get
            {
                if ((this._Name_isParsed == false))
                {
                    this._Name_isParsed = true;
                    this._Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return this._Name;
            }
        }
        
        [EnumField(Name="Help", Type=typeof(string), Notice="Help description", DefaultValue="")]
        public string Help
        {
            get
            {
                if ((this._Help_isParsed == false))
                {
                    this._Help_isParsed = true;
                    this._Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return this._Help;
            }
        }
        
        [EnumField(Name="Value", Type=typeof(int), Notice="Used value", DefaultValue=0)]
        public int Value
        {
            get
            {
                if ((this._Value_isParsed == false))
                {
                    this._Value_isParsed = true;
                    this._Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return this._Value;
            }
        }
        
        [EnumField(Name="Image", Type=typeof(string), Notice="File name of visual representation (not used if GUID is empty)", DefaultValue="")]
        public string Image
        {
            get
            {
                if ((this._Image_isParsed == false))
                {
                    this._Image_isParsed = true;
                    this._Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return this._Image;
            }
        }
        
        [EnumField(Name="ExtraInformation", Type=typeof(string), Notice="extra information used in the application", DefaultValue="")]
        public string ExtraInformation
        {
            get
            {
                if ((this._ExtraInformation_isParsed == false))
                {
                    this._ExtraInformation_isParsed = true;
                    this._ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return this._ExtraInformation;
            }
        }
        
        T IStandardComboMember<T>.Value
        {
            get
            {
                return EnumFieldConverter<T>.ConvertFrom<int>(this.Value);
            }
        }
        
        ITextResource IStandardComboMember<T>.Name
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(this.Name);
            }
        }
        
        ITextResource IStandardComboMember<T>.Help
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(this.Help);
            }
        }
        
        string IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return EnumFieldConverter<string>.ConvertFrom<string>(this.ExtraInformation);
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contract file generator", "1.0.0.0")]
    public partial class Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T> : EnumBase, ILocalizable
    {
        public Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text;
        
        public Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text;
        public Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : 
                base(name, environment, textResourceManager)
        {
        }
        
        public Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text
        {
            get
            {
                return this._Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text ?? (this._Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text = new Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>(base.ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text", this.TextResourceManager));
            }
        }
        
        public Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text
        {
            get
            {
                return this._Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text ?? (this._Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text = new Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>(base.ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text", this.TextResourceManager));
            }
        }
        
        public IEnumerable<Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> All
        {
            get
            {
                yield return this.Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text;
                yield return this.Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contract file generator", "1.0.0.0")]
    public partial class Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
    {
        public Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> allValues) : 
                base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return base.ValueAsCombo;
            }
            set
            {
                base.ValueAsCombo = ((Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>)(value));
            }
        }
        
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> e in base.AllValues)
                {
                    yield return e;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contract file generator", "1.0.0.0")]
    public partial class Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;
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
        public Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        
        [EnumField(Name="Name", Type=typeof(string), Notice="Display name", DefaultValue="")]
        public string Name
        {
            get
            {
                if ((this._Name_isParsed == false))
                {
                    this._Name_isParsed = true;
                    this._Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return this._Name;
            }
        }
        
        [EnumField(Name="Help", Type=typeof(string), Notice="Help description", DefaultValue="")]
        public string Help
        {
            get
            {
                if ((this._Help_isParsed == false))
                {
                    this._Help_isParsed = true;
                    this._Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return this._Help;
            }
        }
        
        [EnumField(Name="Value", Type=typeof(int), Notice="Used value", DefaultValue=0)]
        public int Value
        {
            get
            {
                if ((this._Value_isParsed == false))
                {
                    this._Value_isParsed = true;
                    this._Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return this._Value;
            }
        }
        
        [EnumField(Name="Image", Type=typeof(string), Notice="File name of visual representation (not used if GUID is empty)", DefaultValue="")]
        public string Image
        {
            get
            {
                if ((this._Image_isParsed == false))
                {
                    this._Image_isParsed = true;
                    this._Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return this._Image;
            }
        }
        
        [EnumField(Name="ExtraInformation", Type=typeof(string), Notice="extra information used in the application", DefaultValue="")]
        public string ExtraInformation
        {
            get
            {
                if ((this._ExtraInformation_isParsed == false))
                {
                    this._ExtraInformation_isParsed = true;
                    this._ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return this._ExtraInformation;
            }
        }
        
        T IStandardComboMember<T>.Value
        {
            get
            {
                return EnumFieldConverter<T>.ConvertFrom<int>(this.Value);
            }
        }
        
        ITextResource IStandardComboMember<T>.Name
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(this.Name);
            }
        }
        
        ITextResource IStandardComboMember<T>.Help
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(this.Help);
            }
        }
        
        string IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return EnumFieldConverter<string>.ConvertFrom<string>(this.ExtraInformation);
            }
        }
    }
}
