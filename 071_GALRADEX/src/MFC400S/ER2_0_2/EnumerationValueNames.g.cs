namespace MFC400S.ER2_0_2 {
    
    
    public class StatusOutputBSimfmtInfValid<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable {
        public StatusOutputBSimfmtInfValid_Item<T> _StatusOutputBSimtp_Valid_0;
        public StatusOutputBSimfmtInfValid_Item<T> _StatusOutputBSimtp_Valid_1;
        public StatusOutputBSimfmtInfValid_Item<T> _StatusOutputBSimtp_Valid_2;
        
        public StatusOutputBSimfmtInfValid(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : 
                base(name, environment, textResourceManager) {
        }
        
        public StatusOutputBSimfmtInfValid_Item<T> StatusOutputBSimtp_Valid_0 {
            get {
                return this._StatusOutputBSimtp_Valid_0 
                            ?? (this._StatusOutputBSimtp_Valid_0 = new StatusOutputBSimfmtInfValid_Item<T>(this.ValuesGetter, "StatusOutputBSimtp_Valid_0", this.TextResourceManager));
            }
        }
        
        public StatusOutputBSimfmtInfValid_Item<T> StatusOutputBSimtp_Valid_1 {
            get {
                return this._StatusOutputBSimtp_Valid_1 
                            ?? (this._StatusOutputBSimtp_Valid_1 = new StatusOutputBSimfmtInfValid_Item<T>(this.ValuesGetter, "StatusOutputBSimtp_Valid_1", this.TextResourceManager));
            }
        }
        
        public StatusOutputBSimfmtInfValid_Item<T> StatusOutputBSimtp_Valid_2 {
            get {
                return this._StatusOutputBSimtp_Valid_2 
                            ?? (this._StatusOutputBSimtp_Valid_2 = new StatusOutputBSimfmtInfValid_Item<T>(this.ValuesGetter, "StatusOutputBSimtp_Valid_2", this.TextResourceManager));
            }
        }
        
        public System.Collections.Generic.IEnumerable<StatusOutputBSimfmtInfValid_Item<T>> All {
            get {
                yield return this.StatusOutputBSimtp_Valid_0;
                yield return this.StatusOutputBSimtp_Valid_1;
                yield return this.StatusOutputBSimtp_Valid_2;
            }
        }
    }

    public class StatusOutputBSimfmtInfValid_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, StatusOutputBSimfmtInfValid_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>> {

        public StatusOutputBSimfmtInfValid_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, StatusOutputBSimfmtInfValid_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<StatusOutputBSimfmtInfValid_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<StatusOutputBSimfmtInfValid_Item<T>> allValues) : 
                base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {
        }

        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo {
            get {
                return base.ValueAsCombo;
            }
            set {
                base.ValueAsCombo = ((StatusOutputBSimfmtInfValid_Item<T>)(value));
            }
        }

        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues {
            get {
                foreach (var item in base.AllValues) {
                    yield return item;
                }
            }
        }
    }
    
    public class StatusOutputBSimfmtInfValid_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T> {
        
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
        
        public StatusOutputBSimfmtInfValid_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager) {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        public string Name {
            get {
                if ((this._Name_isParsed == false)) {
                    this._Name_isParsed = true;
                    this._Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Name");
                }
                return this._Name;
            }
        }
        
        public string Help {
            get {
                if ((this._Help_isParsed == false)) {
                    this._Help_isParsed = true;
                    this._Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Help");
                }
                return this._Help;
            }
        }
        
        public int Value {
            get {
                if ((this._Value_isParsed == false)) {
                    this._Value_isParsed = true;
                    this._Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(this.dataGetter, this.id, "Value");
                }
                return this._Value;
            }
        }
        
        public string Image {
            get {
                if ((this._Image_isParsed == false)) {
                    this._Image_isParsed = true;
                    this._Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Image");
                }
                return this._Image;
            }
        }
        
        public string ExtraInformation {
            get {
                if ((this._ExtraInformation_isParsed == false)) {
                    this._ExtraInformation_isParsed = true;
                    this._ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "ExtraInformation");
                }
                return this._ExtraInformation;
            }
        }
        
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value {
            get {
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
            }
        }
        
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name {
            get {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name);
            }
        }
        
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help {
            get {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help);
            }
        }
        
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation {
            get {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
            }
        }
    }
    
    public class StatusOutputBSimReadOnly<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable {
        public StatusOutputBSimReadOnly_Item<T> _StatusOutputBSimtp_SimVarReadOnly_0;
        public StatusOutputBSimReadOnly_Item<T> _StatusOutputBSimtp_SimVarReadOnly_1;
        
        public StatusOutputBSimReadOnly(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : 
                base(name, environment, textResourceManager) {
        }
        
        public StatusOutputBSimReadOnly_Item<T> StatusOutputBSimtp_SimVarReadOnly_0 {
            get {
                return this._StatusOutputBSimtp_SimVarReadOnly_0 
                            ?? (this._StatusOutputBSimtp_SimVarReadOnly_0 = new StatusOutputBSimReadOnly_Item<T>(this.ValuesGetter, "StatusOutputBSimtp_SimVarReadOnly_0", this.TextResourceManager));
            }
        }
        
        public StatusOutputBSimReadOnly_Item<T> StatusOutputBSimtp_SimVarReadOnly_1 {
            get {
                return this._StatusOutputBSimtp_SimVarReadOnly_1 
                            ?? (this._StatusOutputBSimtp_SimVarReadOnly_1 = new StatusOutputBSimReadOnly_Item<T>(this.ValuesGetter, "StatusOutputBSimtp_SimVarReadOnly_1", this.TextResourceManager));
            }
        }
        
        public System.Collections.Generic.IEnumerable<StatusOutputBSimReadOnly_Item<T>> All {
            get {
                yield return this.StatusOutputBSimtp_SimVarReadOnly_0;
                yield return this.StatusOutputBSimtp_SimVarReadOnly_1;
            }
        }
    }

    public class StatusOutputBSimReadOnly_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, StatusOutputBSimReadOnly_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>> {

        public StatusOutputBSimReadOnly_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, StatusOutputBSimReadOnly_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<StatusOutputBSimReadOnly_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<StatusOutputBSimReadOnly_Item<T>> allValues) : 
                base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {
        }

        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo {
            get {
                return base.ValueAsCombo;
            }
            set {
                base.ValueAsCombo = ((StatusOutputBSimReadOnly_Item<T>)(value));
            }
        }

        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues {
            get {
                foreach (var item in base.AllValues) {
                    yield return item;
                }
            }
        }
    }
    
    public class StatusOutputBSimReadOnly_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T> {
        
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
        
        public StatusOutputBSimReadOnly_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager) {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        public string Name {
            get {
                if ((this._Name_isParsed == false)) {
                    this._Name_isParsed = true;
                    this._Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Name");
                }
                return this._Name;
            }
        }
        
        public string Help {
            get {
                if ((this._Help_isParsed == false)) {
                    this._Help_isParsed = true;
                    this._Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Help");
                }
                return this._Help;
            }
        }
        
        public int Value {
            get {
                if ((this._Value_isParsed == false)) {
                    this._Value_isParsed = true;
                    this._Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(this.dataGetter, this.id, "Value");
                }
                return this._Value;
            }
        }
        
        public string Image {
            get {
                if ((this._Image_isParsed == false)) {
                    this._Image_isParsed = true;
                    this._Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Image");
                }
                return this._Image;
            }
        }
        
        public string ExtraInformation {
            get {
                if ((this._ExtraInformation_isParsed == false)) {
                    this._ExtraInformation_isParsed = true;
                    this._ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "ExtraInformation");
                }
                return this._ExtraInformation;
            }
        }
        
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value {
            get {
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
            }
        }
        
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name {
            get {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name);
            }
        }
        
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help {
            get {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help);
            }
        }
        
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation {
            get {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
            }
        }
    }
}
