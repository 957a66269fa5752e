/*
 * Defines the two-choice list used for the simulation-enabled setting, together with the combo
 * argument and item types that present it. The container builds its two items lazily from fixed
 * ids and the ValuesGetter inherited from EnumBase, and All yields them in a fixed order. The
 * typed argument forwards to ComboTypedArgument and re-exposes the selected item and the choices
 * as IStandardComboMember<T>. Each item reads its fields by id once and converts them per request
 * for the interface view.
 */
using System;

namespace MFC400S.ER2_0_2
{
    public class ControlInputASimfmtInfEnabled<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        /// <summary>
        /// Public backing fields for the two items; they stay null until the matching property is
        /// first read.
        /// </summary>
        public ControlInputASimfmtInfEnabled_Item<T> _ControlInputASimtp_Enabled_0;
        public ControlInputASimfmtInfEnabled_Item<T> _ControlInputASimtp_Enabled_1;
        public ControlInputASimfmtInfEnabled(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager) { }

        public ControlInputASimfmtInfEnabled_Item<T> ControlInputASimtp_Enabled_0
        {
            // Creates the item on first access and keeps it, so repeated reads and repeated passes
            // over All return the same instance.
            get { return _ControlInputASimtp_Enabled_0 ?? (_ControlInputASimtp_Enabled_0 = new ControlInputASimfmtInfEnabled_Item<T>(ValuesGetter, "ControlInputASimtp_Enabled_0", TextResourceManager)); }
            
        }

        public ControlInputASimfmtInfEnabled_Item<T> ControlInputASimtp_Enabled_1
        {
            get { return _ControlInputASimtp_Enabled_1 ?? (_ControlInputASimtp_Enabled_1 = new ControlInputASimfmtInfEnabled_Item<T>(ValuesGetter, "ControlInputASimtp_Enabled_1", TextResourceManager)); }
            
        }

        /// <summary>
        /// Yields exactly two items, the one whose id ends in 0 first; when both have an equal
        /// Value, a FirstOrDefault search over this sequence returns the first.
        /// </summary>
        public System.Collections.Generic.IEnumerable<ControlInputASimfmtInfEnabled_Item<T>> All
        {
            get
            {
                yield return ControlInputASimtp_Enabled_0;
                yield return ControlInputASimtp_Enabled_1;
            }
        }
    }





    
    public class ControlInputASimfmtInfEnabled_ItemTypedArgument<T>
        : HMI.Core.ComboTypedArgument<T, ControlInputASimfmtInfEnabled_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public ControlInputASimfmtInfEnabled_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, ControlInputASimfmtInfEnabled_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<ControlInputASimfmtInfEnabled_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<ControlInputASimfmtInfEnabled_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

        /// <summary>
        /// The simple name ValueAsCombo here resolves to the base class property, so this explicit
        /// member forwards to it instead of calling itself.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get { return ValueAsCombo; }
            // Assigning anything other than a ControlInputASimfmtInfEnabled_Item<T> throws
            // InvalidCastException at this cast.
            set { ValueAsCombo = (ControlInputASimfmtInfEnabled_Item<T>)value; }
        }

        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Wraps the base choices lazily; nothing is read until the result is enumerated,
                // and each enumeration walks the base list again.
                foreach (ControlInputASimfmtInfEnabled_Item<T> item in AllValues)
                {
                    yield return item;
                }
            }
        }
    }

    
    public class ControlInputASimfmtInfEnabled_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private TextResources.ITextResourceManager textResourceManager;

        /// <summary>
        /// Every field pairs a value with an isParsed flag, so a result of null or zero is
        /// remembered and the getter does not call the converter again.
        /// </summary>
        private string _Name; private bool _Name_isParsed;
        private string _Help; private bool _Help_isParsed;
        private int _Value; private bool _Value_isParsed;
        private string _Image; private bool _Image_isParsed;
        private string _ExtraInformation; private bool _ExtraInformation_isParsed;


        /// <summary>
        /// Only stores the getter, id and text resource manager; field data is pulled later, on the
        /// first use of each property.
        /// </summary>
        public ControlInputASimfmtInfEnabled_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
        
            this.textResourceManager = textResourceManager;
        }

        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    _Name_isParsed = true;
                    _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }

                return _Name;
            }
        }
      
        public string Help
        {
            get
            {
                if (!_Help_isParsed)
                {
                    _Help_isParsed = true;
                    _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }

                return _Help;
            }
        }
      
        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    // Looks up the Value column for this item's id and converts it to int; this
                    // int is what the argument's lookup delegates compare against and convert back
                    // to T.
                    _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }

                return _Value;
            }
        }
      
        public string Image
        {
            get
            {
                if (!_Image_isParsed)
                {
                    _Image_isParsed = true;
                    _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }

                return _Image;
            }
        }
      
        public string ExtraInformation
        {
            get
            {
                if (!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }

                return _ExtraInformation;
            }
        }
      

        /// <summary>
        /// Converts the cached int to T on each access; the cached field holds the int, not the
        /// converted value.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);
            }
        }

        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                // Produces an ITextResource from the raw Name string on each read.
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);
            }
        }

        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);
            }
        }

        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            }
        }
       
    }
}
