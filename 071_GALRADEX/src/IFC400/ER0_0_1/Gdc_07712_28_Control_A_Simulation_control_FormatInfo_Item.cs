/*
 * Represents one selectable item of an enumeration whose fields are looked up by id through a
 * supplied values getter. Each of the five fields is fetched and converted on its first read, then
 * cached behind its own parsed flag. The explicit IStandardComboMember<T> members convert those
 * cached fields again on every call: the int Value into T, the Name and Help keys into text
 * resources, and the extra information into a string. Image has no interface counterpart.
 */
using Components.Contract;
using TextResources;
using HMI.Core.ContractGeneration;
namespace IFC400.ER0_0_1
{
    public class Gdc_07712_28_Control_A_Simulation_control_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        #region Constructors
        
        /// <summary>
        /// The id selects this item's record when the getter is queried; the same getter and id
        /// serve all five fields.
        /// </summary>
        public Gdc_07712_28_Control_A_Simulation_control_FormatInfo_Item ( EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
                // A separate flag is used instead of a null check, so a field whose lookup yields
                // null is still fetched only once.
                if (! _Name_isParsed)
                {
                    // The flag is set before the lookup, so the lookup runs at most once even if
                    // it throws; later reads then return the default value.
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
                    // Read as int; callers that want T go through the interface member, which
                    // converts this cached int.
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
        /// Not cached: each call converts the cached int Value to T again.
        /// </summary>
        T IStandardComboMember<T>.Value { get => EnumFieldConverter<T>.ConvertFrom(Value); } 
        /// <summary>
        /// Name and Help are stored as plain key strings and turned into ITextResource on every
        /// interface read.
        /// </summary>
        TextResources.ITextResource IStandardComboMember<T>.Name { get => EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name); } 
        TextResources.ITextResource IStandardComboMember<T>.Help { get => EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help); } 
        string IStandardComboMember<T>.ExtraInformation { get => EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } 
        #endregion
    }
}
