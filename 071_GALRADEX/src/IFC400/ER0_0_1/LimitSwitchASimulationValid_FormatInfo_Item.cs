/*
 * Stands for one selectable value of an enumeration, reading its fields through a values getter
 * under a fixed id. Each field is looked up and converted the first time it is read, and is then
 * kept together with a flag that marks it done. The interface members build on those cached fields
 * and convert on every call: Value to T, the Name and Help keys to text resources, and
 * ExtraInformation to a string. Image is reachable only through the class type.
 */
using Components.Contract;
using TextResources;
using HMI.Core.ContractGeneration;
namespace IFC400.ER0_0_1
{
    public class LimitSwitchASimulationValid_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        #region Constructors
        
        /// <summary>
        /// Every field lookup uses this same getter and id; only the field name passed to Convert
        /// changes.
        /// </summary>
        public LimitSwitchASimulationValid_FormatInfo_Item ( EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
          this.dataGetter = dataGetter;
          this.id = id;
          this.textResourceManager = textResourceManager;
        }
        #endregion
        
        #region Private Data Attributes
        
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;
        #endregion
        
        #region Public Properties
        
        ///<summary>
        ///Name
        ///This is the internal name of an enumeration value.
        ///</summary>
        public string Name
        {
            get
            {
                // The flag, not the field, records that a lookup happened, because a string lookup
                // may legitimately give null and Value may legitimately be 0.
                if (! _Name_isParsed)
                {
                    // Setting the flag first means a lookup that throws is not retried, and later
                    // reads return the default value.
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
        private string _Name;
        private bool _Name_isParsed;
        
        ///<summary>
        ///Help
        ///This is the help resource key of an enumeration value.
        ///</summary>
        public string Help
        {
            get
            {
                if (! _Help_isParsed)
                {
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
        private string _Help;
        private bool _Help_isParsed;
        
        ///<summary>
        ///Value
        ///This is the actual value of an enumeration value.
        ///</summary>
        public int Value
        {
            get
            {
                if (! _Value_isParsed)
                {
                    _Value_isParsed = true;
                    // The lookup converts straight to int; the interface member converts this
                    // result again to T.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        private int _Value;
        private bool _Value_isParsed;
        
        ///<summary>
        ///Image
        ///This is the name of an image to be displayed to illustrate the selectable value.
        ///</summary>
        public string Image
        {
            get
            {
                if (! _Image_isParsed)
                {
                    _Image_isParsed = true;
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }
        private string _Image;
        private bool _Image_isParsed;
        
        ///<summary>
        ///ExtraInformation
        ///Any extra information.
        ///</summary>
        public string ExtraInformation
        {
            get
            {
                if (! _ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;
        #endregion
        #region IStandardComboMember<T>
        /// <summary>
        /// Reconverted on every call, since only the int form is cached.
        /// </summary>
        T IStandardComboMember<T>.Value { get => EnumFieldConverter<T>.ConvertFrom(Value); } 
        /// <summary>
        /// Key strings stay cached as strings; the ITextResource is produced anew on each interface
        /// read, for Help as well.
        /// </summary>
        TextResources.ITextResource IStandardComboMember<T>.Name { get => EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name); } 
        TextResources.ITextResource IStandardComboMember<T>.Help { get => EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help); } 
        string IStandardComboMember<T>.ExtraInformation { get => EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } 
        #endregion
    }
}
