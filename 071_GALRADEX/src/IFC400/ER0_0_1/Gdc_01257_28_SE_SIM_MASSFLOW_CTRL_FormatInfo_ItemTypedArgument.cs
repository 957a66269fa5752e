/*
 * Defines a two-entry choice list, the entries themselves and a typed argument that presents the
 * chosen entry as a combo member. The container Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo<T>
 * builds one item per entry key on demand. Every item gets the container's ValuesGetter and text
 * resource manager, and All yields the items in a fixed order. Each item reads its Name, Help,
 * Value, Image and ExtraInformation through EnumFieldConverter the first time they are asked for,
 * then keeps them. The typed argument derives from ComboTypedArgument and also exposes its current
 * value and value list through IComboTypedArgument, with IStandardComboMember<T> as the member
 * type.
 */
using System;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;
using TextResources;
namespace IFC400.ER0_0_1
{
    public class Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo<T>:EnumBase,ILocalizable
    {
        public Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo(string name,IEnvironment environment, ITextResourceManager textResourceManager)
        :base(name,environment, textResourceManager)
        {}
        /// <summary>
        /// The item is created on first read and then reused, so every read and every enumeration
        /// of All returns the same instance for the key gdc_01536_36_0_Text.
        /// </summary>
        public Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo_Item<T> Gdc_01536_36_0_Text
        {
            get
            {
                return _Gdc_01536_36_0_Text ?? (_Gdc_01536_36_0_Text = new Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo_Item<T>(ValuesGetter,"gdc_01536_36_0_Text", TextResourceManager));
            }
        }
        public Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo_Item<T> Gdc_01536_36_1_Text
        {
            get
            {
                return _Gdc_01536_36_1_Text ?? (_Gdc_01536_36_1_Text = new Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo_Item<T>(ValuesGetter,"gdc_01536_36_1_Text", TextResourceManager));
            }
        }
        /// <summary>
        /// Public caches behind the two properties, null until the matching property is first read;
        /// assigning one directly changes the instance that later reads and All return.
        /// </summary>
        public Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo_Item<T> _Gdc_01536_36_0_Text = null;
        public Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo_Item<T> _Gdc_01536_36_1_Text = null;
        /// <summary>
        /// Yields both entries in declaration order, creating any not yet built; where two entries
        /// share a Value, this order decides which one a first-match search finds.
        /// </summary>
        public IEnumerable< Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo_Item<T>> All
        {
            get
            {
                yield return Gdc_01536_36_0_Text;
                yield return Gdc_01536_36_1_Text;
            }
        }
    }
    public class Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo_Item<T>>,IComboTypedArgument<T,IStandardComboMember<T>>
    {
		public Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T,Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo_Item<T>> allValues) :
            base( argument,textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        /// <summary>
        /// Setting through the interface casts to the concrete item type, so passing any other
        /// IStandardComboMember&lt;T&gt; implementation throws InvalidCastException.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T,IStandardComboMember<T>>.ValueAsCombo { get => base.ValueAsCombo; set => base.ValueAsCombo = (Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo_Item<T>)value; }
        /// <summary>
        /// Re-yields the base sequence one item at a time, typed as IStandardComboMember&lt;T&gt;;
        /// it is enumerated lazily on each use, not copied into a list.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T,IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (var item in base.AllValues)
                    yield return item;
            }
        }
    }
    // gdc_01536_36_0_Text, gdc_01536_36_1_Text
    public class Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo_Item<T>:IStandardComboMember<T>
    {
        /// <summary>
        /// Supplied by the owning container; together with id it selects which entry's fields the
        /// converter reads.
        /// </summary>
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;
        string _Name;
        public string Name
        {
            get
            {
                // The flag is raised before converting, and from then on the cached field is
                // returned as it is, without calling the converter again.
                if (!_Name_isParsed)
                {
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
        bool _Name_isParsed;
        string _Help;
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
        bool _Help_isParsed;
        int _Value;
        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    // Value is held as int whatever T is; the IStandardComboMember<T>.Value member
                    // converts it to T when read.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        bool _Value_isParsed;
        string _Image;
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
        bool _Image_isParsed;
        string _ExtraInformation;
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
        bool _ExtraInformation_isParsed;
        public Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        /// <summary>
        /// Converts the cached int Value to T on every read; the converted result itself is not
        /// cached.
        /// </summary>
        T IStandardComboMember<T>.Value
        {
            get
            {
                return EnumFieldConverter<T>.ConvertFrom(Value);
            }
        }

        /// <summary>
        /// Name and Help are cached as strings and turned into ITextResource on each read through
        /// the interface.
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
    
        string IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            }
        }
    }
}
