/*
 * Represents one combo entry whose raw fields are fetched through a values getter under a fixed
 * id. Each public property converts its field once with EnumFieldConverter and caches the result.
 * The explicit IStandardComboMember<T> members then turn those cached raw values into T,
 * ITextResource or string on every read.
 */
using System;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using Components.Contract;

namespace IFC400.ER0_0_1
{
    public class Gdc_32691_28_Squawk_Function_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// The dataGetter and id together select this entry's data for every field lookup;
        /// textResourceManager is stored alongside them.
        /// </summary>
        EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;

        /// <summary>
        /// Nothing is checked here; null arguments are stored as given and only take effect once a
        /// property is read.
        /// </summary>
        public Gdc_32691_28_Squawk_Function_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter , string id, ITextResourceManager textResourceManager)
        {
           this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }


        /// <summary>
        /// The tuple is evaluated left to right: the flag is set first, then Convert runs, and
        /// Item2 returns the converted value. A separate flag, rather than a null test, lets a null
        /// result stay cached. If Convert throws, the flag is already true, so later reads return
        /// null without retrying.
        /// </summary>
        public string Name => _Name_isParsed ? _Name : 
                              (_Name_isParsed = true, _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name")).Item2;
        public string Help => _Help_isParsed ? _Help : 
                              (_Help_isParsed = true, _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help")).Item2;
        /// <summary>
        /// A result of 0 is cached the same way. After a throwing Convert, later reads return 0.
        /// </summary>
        public int Value => _Value_isParsed ? _Value : 
                              (_Value_isParsed = true, _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value")).Item2;
        public string Image => _Image_isParsed ? _Image : 
                              (_Image_isParsed = true, _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image")).Item2;
        public string ExtraInformation => _ExtraInformation_isParsed ? _ExtraInformation : 
                              (_ExtraInformation_isParsed = true, _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation")).Item2;
        #region Cached values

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
        #endregion

        /// <summary>
        /// This is not cached: every read passes the cached int through ConvertFrom to produce T.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);
        /// <summary>
        /// Name and Help are turned from their cached strings into ITextResource on each read.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(Name);
        ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(Help);
        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
    }
}
