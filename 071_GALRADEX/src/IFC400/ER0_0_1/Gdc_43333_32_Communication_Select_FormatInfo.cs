using System;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Enumeration of the seven selectable communication format entries. Each entry is created on
    /// first access and then cached, so repeated reads return the same instance and reference
    /// comparison between entries holds.
    /// </summary>
    public class Gdc_43333_32_Communication_Select_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary> The storage for getter Item_0_Id. </summary>
        public Gdc_43333_32_Communication_Select_FormatInfo_Item<T> _Gdc_43333_36_0_Text; 
        /// <summary> The storage for getter Item_1_Id. </summary>
        public Gdc_43333_32_Communication_Select_FormatInfo_Item<T> _Gdc_43333_36_1_Text; 
        /// <summary> The storage for getter Item_2_Id. </summary>
        public Gdc_43333_32_Communication_Select_FormatInfo_Item<T> _Gdc_43333_36_2_Text; 
        /// <summary> The storage for getter Item_3_Id. </summary>
        public Gdc_43333_32_Communication_Select_FormatInfo_Item<T> _Gdc_43333_36_3_Text; 
        /// <summary> The storage for getter Item_4_Id. </summary>
        public Gdc_43333_32_Communication_Select_FormatInfo_Item<T> _Gdc_43333_36_4_Text; 
        /// <summary> The storage for getter Item_5_Id. </summary>
        public Gdc_43333_32_Communication_Select_FormatInfo_Item<T> _Gdc_43333_36_5_Text; 
        /// <summary> The storage for getter Item_6_Id. </summary>
        public Gdc_43333_32_Communication_Select_FormatInfo_Item<T> _Gdc_43333_36_6_Text; 
        
        /// <summary> Initializes a new instance of the <see cref="Gdc_43333_32_Communication_Select_FormatInfo{T}" /> class. </summary>
        /// <param name="name">  The name of the field. </param>
#pragma warning disable 1591
        public Gdc_43333_32_Communication_Select_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }
#pragma warning restore 1591
    
        /// <summary> Gets the item 0. </summary>
        /// <value> The item Gdc_43333_36_0_Text. </value>
        public Gdc_43333_32_Communication_Select_FormatInfo_Item<T> Gdc_43333_36_0_Text
        {
            // The id string passed here is the key the item uses to look up its own fields through
            // ValuesGetter; it must match the data source exactly, including the lowercase first
            // letter, or every field lookup for this entry fails.
            get { return _Gdc_43333_36_0_Text ?? (_Gdc_43333_36_0_Text = new Gdc_43333_32_Communication_Select_FormatInfo_Item<T>(ValuesGetter, "gdc_43333_36_0_Text", TextResourceManager)); }
        }
    
        /// <summary> Gets the item 1. </summary>
        /// <value> The item Gdc_43333_36_1_Text. </value>
        public Gdc_43333_32_Communication_Select_FormatInfo_Item<T> Gdc_43333_36_1_Text
        {
            get { return _Gdc_43333_36_1_Text ?? (_Gdc_43333_36_1_Text = new Gdc_43333_32_Communication_Select_FormatInfo_Item<T>(ValuesGetter, "gdc_43333_36_1_Text", TextResourceManager)); }
        }
    
        /// <summary> Gets the item 2. </summary>
        /// <value> The item Gdc_43333_36_2_Text. </value>
        public Gdc_43333_32_Communication_Select_FormatInfo_Item<T> Gdc_43333_36_2_Text
        {
            get { return _Gdc_43333_36_2_Text ?? (_Gdc_43333_36_2_Text = new Gdc_43333_32_Communication_Select_FormatInfo_Item<T>(ValuesGetter, "gdc_43333_36_2_Text", TextResourceManager)); }
        }
    
        /// <summary> Gets the item 3. </summary>
        /// <value> The item Gdc_43333_36_3_Text. </value>
        public Gdc_43333_32_Communication_Select_FormatInfo_Item<T> Gdc_43333_36_3_Text
        {
            get { return _Gdc_43333_36_3_Text ?? (_Gdc_43333_36_3_Text = new Gdc_43333_32_Communication_Select_FormatInfo_Item<T>(ValuesGetter, "gdc_43333_36_3_Text", TextResourceManager)); }
        }
    
        /// <summary> Gets the item 4. </summary>
        /// <value> The item Gdc_43333_36_4_Text. </value>
        public Gdc_43333_32_Communication_Select_FormatInfo_Item<T> Gdc_43333_36_4_Text
        {
            get { return _Gdc_43333_36_4_Text ?? (_Gdc_43333_36_4_Text = new Gdc_43333_32_Communication_Select_FormatInfo_Item<T>(ValuesGetter, "gdc_43333_36_4_Text", TextResourceManager)); }
        }
    
        /// <summary> Gets the item 5. </summary>
        /// <value> The item Gdc_43333_36_5_Text. </value>
        public Gdc_43333_32_Communication_Select_FormatInfo_Item<T> Gdc_43333_36_5_Text
        {
            get { return _Gdc_43333_36_5_Text ?? (_Gdc_43333_36_5_Text = new Gdc_43333_32_Communication_Select_FormatInfo_Item<T>(ValuesGetter, "gdc_43333_36_5_Text", TextResourceManager)); }
        }
    
        /// <summary> Gets the item 6. </summary>
        /// <value> The item Gdc_43333_36_6_Text. </value>
        public Gdc_43333_32_Communication_Select_FormatInfo_Item<T> Gdc_43333_36_6_Text
        {
            get { return _Gdc_43333_36_6_Text ?? (_Gdc_43333_36_6_Text = new Gdc_43333_32_Communication_Select_FormatInfo_Item<T>(ValuesGetter, "gdc_43333_36_6_Text", TextResourceManager)); }
        }
    
        /// <summary> Provides an enumerable instance of all possible values in this enumeration. </summary>

        public IEnumerable<Gdc_43333_32_Communication_Select_FormatInfo_Item<T>> All
        {
            get
            {
                // Order here is the order callers see in the combo list; it follows the item index
                // 0 to 6, and adding an item means adding both a property and a line here.
                yield return Gdc_43333_36_0_Text;
                yield return Gdc_43333_36_1_Text;
                yield return Gdc_43333_36_2_Text;
                yield return Gdc_43333_36_3_Text;
                yield return Gdc_43333_36_4_Text;
                yield return Gdc_43333_36_5_Text;
                yield return Gdc_43333_36_6_Text;
            }
        }
    }
    
    /// <summary>
    /// Adapts the generic combo argument so callers that only know IStandardComboMember can read
    /// and set the value without knowing this concrete item type.
    /// </summary>
    public class Gdc_43333_32_Communication_Select_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_43333_32_Communication_Select_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, IArgument
    {
        public Gdc_43333_32_Communication_Select_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_43333_32_Communication_Select_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_43333_32_Communication_Select_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_43333_32_Communication_Select_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get { return base.ValueAsCombo; }
            // Setting through the interface casts to the concrete item type, so assigning a combo
            // member of any other class throws InvalidCastException.
            set { base.ValueAsCombo = (Gdc_43333_32_Communication_Select_FormatInfo_Item<T>)value; }
        }

        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields each item to widen its type to the interface; the sequence is lazy, so
                // it reflects base.AllValues at the moment of enumeration.
                foreach (var item in base.AllValues)
                {
                    yield return item;
                }
            }
        }
    }

    /// <summary>
    /// One format entry. Its fields are read from the values getter by id and field name only when
    /// first requested, so an entry that is never shown costs no lookups.
    /// </summary>
    public class Gdc_43333_32_Communication_Select_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;
        public Gdc_43333_32_Communication_Select_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
    
        }
        /// <summary> Gets the value of field Name. </summary>
        /// <value> The name. </value>
        private string _Name;
        private bool _Name_isParsed = false;
        public string Name
        {
            get { 
                    if (!_Name_isParsed)
                    {
                        // The flag is set before the conversion runs, so if Convert throws, later
                        // reads return the default null instead of retrying.
                        _Name_isParsed = true;
                        _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                    }
                    return _Name; 
            }
        }

        /// <summary> Gets the value of field Help. </summary>
        /// <value> The help. </value>
        private string _Help;
        private bool _Help_isParsed = false;
        public string Help
        {
            get { 
                    if (!_Help_isParsed)
                    {
                        _Help_isParsed = true;
                        _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                    }
                    return _Help; 
            }
        }

        /// <summary> Gets the value of field Value. </summary>
        /// <value> The value. </value>
        private int _Value;
        private bool _Value_isParsed = false;
        public int Value
        {
            get { 
                    if (!_Value_isParsed)
                    {
                        _Value_isParsed = true;
                        // A missing or unparsable value is fetched once; whatever Convert returns,
                        // including a default of zero, is kept for the life of this item.
                        _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                    }
                    return _Value; 
            }
        }

        /// <summary> Gets the value of field Image. </summary>
        /// <value> The image. </value>
        private string _Image;
        private bool _Image_isParsed = false;
        public string Image
        {
            get { 
                    if (!_Image_isParsed)
                    {
                        _Image_isParsed = true;
                        _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                    }
                    return _Image; 
            }
        }

        /// <summary> Gets the value of field ExtraInformation. </summary>
        /// <value> The extra information. </value>
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed = false;
        public string ExtraInformation
        {
            get { 
                    if (!_ExtraInformation_isParsed)
                    {
                        _ExtraInformation_isParsed = true;
                        _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                    }
                    return _ExtraInformation; 
            }
        }
#pragma warning restore 1591
        /// <summary>
        /// The interface value is derived from the integer Value on every call, not cached, so the
        /// conversion to T runs each time the combo reads it.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);

        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(Name);

        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(Help);

        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
    }
}
