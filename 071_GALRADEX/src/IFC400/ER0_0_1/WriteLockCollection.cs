/*
 * Builds the four choices of a status selection list and exposes them as combo members to the
 * typed-argument layer. The container creates each of its four items on first access, passing the
 * base class's ValuesGetter and a fixed id. It hands them out in a fixed order through All. Each
 * item reads its Name, Help, Value, Image and ExtraInformation from that getter once, on first
 * read, and caches the result. The typed argument wraps the items so callers that only know
 * IStandardComboMember can read, set and list them.
 */
using System;
using System.Collections.Generic;

using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services.WriteLockService.Contract.GDC;
using TextResources;

namespace IFC400.ER0_0_1
{
    public class Gdc_32705_28_WAA_Status_FormatInfo<T> : EnumBase, ILocalizable
    {

        /// <summary>
        /// Public backing fields stay null until the matching property is first read; assigning one
        /// directly replaces the instance the property returns from then on.
        /// </summary>
        public Gdc_32705_28_WAA_Status_FormatInfo_Item<T> _Gdc_32705_36_0_Text;
        public Gdc_32705_28_WAA_Status_FormatInfo_Item<T> _Gdc_32705_36_1_Text;
        public Gdc_32705_28_WAA_Status_FormatInfo_Item<T> _Gdc_32705_36_2_Text;
        public Gdc_32705_28_WAA_Status_FormatInfo_Item<T> _Gdc_32705_36_3_Text;

        public Gdc_32705_28_WAA_Status_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }


        /// <summary>
        /// The ?? makes creation happen once: the first read builds the item with id
        /// "gdc_32705_36_0_Text", and later reads return that same instance.
        /// </summary>
        public Gdc_32705_28_WAA_Status_FormatInfo_Item<T> Gdc_32705_36_0_Text => _Gdc_32705_36_0_Text ?? (_Gdc_32705_36_0_Text = new Gdc_32705_28_WAA_Status_FormatInfo_Item<T>(ValuesGetter, "gdc_32705_36_0_Text", TextResourceManager));
        public Gdc_32705_28_WAA_Status_FormatInfo_Item<T> Gdc_32705_36_1_Text => _Gdc_32705_36_1_Text ?? (_Gdc_32705_36_1_Text = new Gdc_32705_28_WAA_Status_FormatInfo_Item<T>(ValuesGetter, "gdc_32705_36_1_Text", TextResourceManager));
        public Gdc_32705_28_WAA_Status_FormatInfo_Item<T> Gdc_32705_36_2_Text => _Gdc_32705_36_2_Text ?? (_Gdc_32705_36_2_Text = new Gdc_32705_28_WAA_Status_FormatInfo_Item<T>(ValuesGetter, "gdc_32705_36_2_Text", TextResourceManager));
        public Gdc_32705_28_WAA_Status_FormatInfo_Item<T> Gdc_32705_36_3_Text => _Gdc_32705_36_3_Text ?? (_Gdc_32705_36_3_Text = new Gdc_32705_28_WAA_Status_FormatInfo_Item<T>(ValuesGetter, "gdc_32705_36_3_Text", TextResourceManager));



        /// <summary>
        /// Yields items 0, 1, 2 and 3 in that order through the lazy properties, so enumerating
        /// creates any item not yet built, and repeated enumerations return the same cached
        /// instances.
        /// </summary>
        public IEnumerable<Gdc_32705_28_WAA_Status_FormatInfo_Item<T>> All
        {
            get
            {
                yield return Gdc_32705_36_0_Text;
                yield return Gdc_32705_36_1_Text;
                yield return Gdc_32705_36_2_Text;
                yield return Gdc_32705_36_3_Text;
            }
        }



        
    }

    /// <summary>
    /// Adapts the argument typed on the concrete item class to the IComboTypedArgument contract
    /// typed on the IStandardComboMember interface.
    /// </summary>
    public class Gdc_32705_28_WAA_Status_FormatInfo_ItemTypedArgument<T>
        : ComboTypedArgument<T, Gdc_32705_28_WAA_Status_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public Gdc_32705_28_WAA_Status_FormatInfo_ItemTypedArgument(IArgument argument,
                                                                     ITextResourceManager textResourceManager,
                                                                     TypedArgumentConversion<T, Gdc_32705_28_WAA_Status_FormatInfo_Item<T>> toComboMember,
                                                                     TypedArgumentConversion<Gdc_32705_28_WAA_Status_FormatInfo_Item<T>, T> fromComboMember,
                                                                     IEnumerable<Gdc_32705_28_WAA_Status_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {

        }


        /// <summary>
        /// The setter casts to the concrete item type, so a member of another class throws
        /// InvalidCastException, while null passes through the cast unchanged.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (Gdc_32705_28_WAA_Status_FormatInfo_Item<T>)value; }


        /// <summary>
        /// Re-yields each element of base.AllValues in its original order, typed as the interface;
        /// nothing is copied until the sequence is enumerated.
        /// </summary>
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (var value in base.AllValues)
                {
                    yield return value;
                }
            }
        }

        

    }

    /// <summary>
    /// One list entry, identified by id; every field value is fetched through dataGetter on demand
    /// rather than in the constructor.
    /// </summary>
    public class Gdc_32705_28_WAA_Status_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;


        public Gdc_32705_28_WAA_Status_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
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
                // The flag is set before Convert runs, so if Convert throws, later reads skip the
                // lookup and return null instead of retrying.
                if (!_Name_isParsed)
                {
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
        private string _Help;
        private bool _Help_isParsed;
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
        private int _Value;
        private bool _Value_isParsed;
        /// <summary>
        /// Until the first read the value is 0; after it, the converted "Value" field is returned
        /// without calling the getter again.
        /// </summary>
        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        private string _Image;
        private bool _Image_isParsed;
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
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;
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
        /// Unlike the cached int Value, this conversion to T runs again on every access through the
        /// interface.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);
        /// <summary>
        /// Name and Help are cached as strings, but the wrapping into ITextResource is redone on
        /// each interface read.
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
    
    }
}
