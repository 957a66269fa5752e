/*
 * Describes a two-member enumeration used as the choice list for the PressureSimulationValid
 * argument. The container creates both items lazily, passing each one its ValuesGetter,
 * TextResourceManager and an id. Each item converts its fields from that getter, keyed by the id,
 * on first access and caches them. The typed argument couples one raw argument to the container's
 * All sequence and exposes its items as IStandardComboMember<T> through explicit interface
 * members.
 */
namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Tipo de formato : PressureSimulationValid_FormatInfo
    /// </summary>
    public class PressureSimulationValid_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        /// <summary/>
        public PressureSimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text = null;
        /// <summary/>
        public PressureSimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text = null;
        /// <summary>
        /// Only forwards to EnumBase. The ValuesGetter and TextResourceManager used by the item
        /// getters come from that inheritance chain.
        /// </summary>
        public PressureSimulationValid_FormatInfo(
            string name,
            HMI.Core.IEnvironment environment,
            TextResources.ITextResourceManager textResourceManager) :base(name, environment, textResourceManager)
        {
        }
        /// <summary/>
        public PressureSimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text
        {
            // Created on first read and kept in the public backing field. Assigning to that field
            // from outside replaces the cached item, and assigning null forces a rebuild on the
            // next read.
            get => _SimulationValidValue0_Text ?? (_SimulationValidValue0_Text = new PressureSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue0_Text", TextResourceManager));
        }
        /// <summary/>
        public PressureSimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text
        {
            // Same lazy pattern as the first member. The id passed here is the key used for every
            // field lookup of this item.
            get => _SimulationValidValue1_Text ?? (_SimulationValidValue1_Text = new PressureSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue1_Text", TextResourceManager));
        }
        /// <summary/>
        public System.Collections.Generic.IEnumerable<PressureSimulationValid_FormatInfo_Item<T>> All
        {
            get
            {
                // Yields SimulationValidValue0_Text before SimulationValidValue1_Text. Because the
                // raw-to-item lookup uses FirstOrDefault over this order, the first item wins
                // whenever both would match.
                yield return SimulationValidValue0_Text;
                yield return SimulationValidValue1_Text;
            }
        }
    }
    /// <summary/>
    public class PressureSimulationValid_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, PressureSimulationValid_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
    {
        /// <summary>
        /// Everything goes to ComboTypedArgument. This class only adds the
        /// IStandardComboMember&lt;T&gt; view of its items.
        /// </summary>
        public PressureSimulationValid_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, PressureSimulationValid_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<PressureSimulationValid_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<PressureSimulationValid_FormatInfo_Item<T>> allValues) :base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        /// <summary/>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get => base.ValueAsCombo;
            // The cast through object succeeds only for this item class or null. Any other
            // IStandardComboMember<T> implementation throws InvalidCastException.
            set => base.ValueAsCombo = (PressureSimulationValid_FormatInfo_Item<T>)(object)value;
        }
        /// <summary/>
        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Lazily re-yields the base sequence, so every enumeration reads base.AllValues
                // again.
                foreach (var e in base.AllValues)
                {
                    yield return e;
                }
            }
        }
    }
    /// <summary>
    /// Tipo de elemento: PressureSimulationValid_FormatInfo_Item
    /// </summary>
    public class PressureSimulationValid_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// Used by every field lookup together with id and the field key.
        /// </summary>
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter = null;
        private string id = null;
        private TextResources.ITextResourceManager textResourceManager = null;
        /// <summary/>
        private string _Name = null;
        private bool _Name_isParsed = false;
        /// <summary/>
        private string _Help = null;
        private bool _Help_isParsed = false;
        /// <summary/>
        private int _Value = 0;
        private bool _Value_isParsed = false;
        /// <summary/>
        private string _Image = null;
        private bool _Image_isParsed = false;
        /// <summary/>
        private string _ExtraInformation = null;
        private bool _ExtraInformation_isParsed = false;
        /// <summary>
        /// Only stores the inputs. Field conversion waits until each property is first read.
        /// </summary>
        public PressureSimulationValid_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager) 
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        public string Name
        {
            get
            {
                // Because the flag is set before Convert is called, each field is looked up at
                // most once. A throwing conversion leaves the flag true, so later reads return
                // null.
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
                    // Converted as int. The interface view converts this int to T again on every
                    // read, since that result is not cached.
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
                    // Image has no counterpart in the IStandardComboMember<T> view and is
                    // reachable only through the concrete item.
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
        /// <summary/>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);
        /// <summary/>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);
        /// <summary/>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);
        /// <summary/>
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
    }
}
