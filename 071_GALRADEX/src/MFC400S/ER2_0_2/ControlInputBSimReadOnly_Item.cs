#region Using

using System;
using HMI.Core.ContractGeneration;
using HMI.Core;
using Components.Contract; 
using TextResources;
#endregion

namespace MFC400S.ER2_0_2
{ 
    /// <summary>
    /// Item class for the combo type argument 'StandardComboMember'/'IStandardComboMember'
    /// </summary>
    public class ControlInputBSimReadOnly_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// The _isParsed flags let null or zero results be cached, since the value itself cannot
        /// tell "not read" apart from "read as empty".
        /// </summary>
        private EnumFieldConverter.ValuesGetter dataGetter;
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

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlInputBSimReadOnly_Item&lt;T&gt;"/> class.
        /// </summary>
        public ControlInputBSimReadOnly_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            // The constructor only stores references; all field lookups are deferred until a
            // property is first read.
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        /// <summary>
        /// Get's or sets the name of the item  
        /// </summary>
        /// <value>Name of the item</value>     
        public string Name
        {
            get
            {
                if (!_Name_isParsed)                
                {
                    // The flag is set before Convert runs, so a failing lookup is not retried and
                    // later reads return null.
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");                    
                }
                return _Name;
            }
        }

        /// <summary>
        /// Get's or sets the help of the item
        /// </summary>
        /// <value>Help of the item</value>     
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

        /// <summary>
        /// Get's or sets the value of the item
        /// </summary>
        /// <value>Value of the item</value>     
        public int Value
        {
            get
            {
                if (!_Value_isParsed)                
                {
                    _Value_isParsed = true;
                    // The raw int Value is what the combo argument compares against when mapping a
                    // device value to an item.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");                    
                }
                return _Value;
            }
        }

        /// <summary>
        /// Get's or sets the image of the item
        /// </summary>
        /// <value>Image of the item</value>     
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

        /// <summary>
        /// Get's or sets the extra information of the item
        /// </summary>
        /// <value>Extra information of the item</value>     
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
        /// Converted to T on every access; only the int source is cached.
        /// </summary>
        T IStandardComboMember<T>.Value 
        { 
            get 
            { 
                return EnumFieldConverter<T>.ConvertFrom(Value); 
            } 
        }

        /// <summary>
        /// Name and Help are exposed as ITextResource through the interface, converted from the
        /// cached strings.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name 
        { 
            get 
            { 
                return EnumFieldConverter<ITextResource>.ConvertFrom(Name); 
            } 
        }

        ITextResource IStandardComboMember<T>.Help 
        { 
            get 
            { 
                return EnumFieldConverter<ITextResource>.ConvertFrom(Help); 
            } 
        }

        String IStandardComboMember<T>.ExtraInformation 
        { 
            get 
            { 
                return EnumFieldConverter<String>.ConvertFrom(ExtraInformation); 
            } 
        }

    }
}
