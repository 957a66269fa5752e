/*
 * Binds a block of eight consecutive entries in a shared argument array to typed properties for an
 * output-scale edit page. The constructor only records where the block starts. Each property
 * builds its wrapper on first read from Arguments[Offset + k], where k is fixed from 0 to 7, and
 * caches it in a public backing field. Three conversion-table entries and one parameter are combo
 * selections: their conversions map a raw value to an item from a freshly built enum container and
 * back. Two scale values and a visibility value are plain typed arguments, and the last entry
 * becomes the page title text resource.
 */
using System.Linq;

namespace GALRADEX.ER1_0_0
{
    public class ConversionTableService_EditOutputScalePage_ES : HMI.Core.ContractGeneration.ContractBase
    {
        /// <summary>
        /// The public backing fields stay null until the matching property is first read.
        /// </summary>
        public ConversionTable_ConversionTypeUnitsText_FormatInfo_ItemTypedArgument<int> _ConversionTable_ConversionTypeUnitsText;

        public ConversionTable_ConversionTableType100PercentText_FormatInfo_ItemTypedArgument<int> _ConversionTable_ConversionTableType100PercentText;

        public ConversionTable_ConversionTableType0PercentText_FormatInfo_ItemTypedArgument<int> _ConversionTable_ConversionTableType0PercentText;

        public HMI.Core.TypedArgument<double> _Par_52006_CO_Output1ScaleMin;

        public HMI.Core.TypedArgument<double> _Par_52008_CO_Output1ScaleMax;

        public Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<int> _Par_52000_CO_Output1Function_PV;

        public HMI.Core.TypedArgument<int> _ConversionTableService_EditOutputScalePage_Visibility;

        public HMI.Core.ResourceManager.ArgumentTextResource _ConversionTableService_EditOutputScalePage_Title;



        /// <summary>
        /// The index of this page's first entry in Arguments. With Offset 10, the page reads
        /// entries 10 through 17.
        /// </summary>
        public int Offset { get; }
        /// <summary>
        /// Nothing is built here, so an argument array that is too short only shows up when a
        /// property first indexes past its end.
        /// </summary>
        public ConversionTableService_EditOutputScalePage_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }

        private ConversionTable_ConversionTypeUnitsText_FormatInfo_ItemTypedArgument<T> CreateConversionTable_ConversionTypeUnitsText<T>()
        {
            // A new enum container is built on each call, so each wrapper gets its own cached item
            // instances. The string is the name given to the EnumBase constructor.
            ConversionTable_ConversionTypeUnitsText_FormatInfo<T> enumContainer = new ConversionTable_ConversionTypeUnitsText_FormatInfo<T>("ConversionTable_ConversionTypeUnitsText", Environment, TextResourceManager);
            // toComboMember returns the first item whose value equals v under
            // EnumFieldConverter<T>.Equality, or null when none matches. fromComboMember turns the
            // chosen item's int value back into T. The same All sequence is passed in as the list
            // of choices.
            return new ConversionTable_ConversionTypeUnitsText_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (HMI.Core.IArgument a, T v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))
    , (HMI.Core.IArgument a, ConversionTable_ConversionTypeUnitsText_FormatInfo_Item<T> e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }

        public ConversionTable_ConversionTypeUnitsText_FormatInfo_ItemTypedArgument<int> ConversionTable_ConversionTypeUnitsText
        {
            get
            {
                // Creates and stores the wrapper on first read; later reads return the same
                // instance.
                return _ConversionTable_ConversionTypeUnitsText ?? (_ConversionTable_ConversionTypeUnitsText = CreateConversionTable_ConversionTypeUnitsText<int>());
            }
            set
            {
                // Copies only the incoming wrapper's Value into the stored wrapper and keeps the
                // stored object. Because it writes through the backing field, the getter must have
                // run first, or the field is still null and this throws NullReferenceException.
                _ConversionTable_ConversionTypeUnitsText.Value = value.Value;
            }
        }

        private ConversionTable_ConversionTableType100PercentText_FormatInfo_ItemTypedArgument<T> CreateConversionTable_ConversionTableType100PercentText<T>()
        {
            ConversionTable_ConversionTableType100PercentText_FormatInfo<T> enumContainer = new ConversionTable_ConversionTableType100PercentText_FormatInfo<T>("ConversionTable_ConversionTableType100PercentText", Environment, TextResourceManager);
            // Slot Offset + 1, with the same lookup and conversion pair as the units-text combo.
            return new ConversionTable_ConversionTableType100PercentText_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, (HMI.Core.IArgument a, T v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))
    , (HMI.Core.IArgument a, ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T> e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }

        public ConversionTable_ConversionTableType100PercentText_FormatInfo_ItemTypedArgument<int> ConversionTable_ConversionTableType100PercentText
        {
            get
            {
                return _ConversionTable_ConversionTableType100PercentText ?? (_ConversionTable_ConversionTableType100PercentText = CreateConversionTable_ConversionTableType100PercentText<int>());
            }
            set
            {
                // Setting has the same precondition as the units-text setter: read the property
                // before assigning to it.
                _ConversionTable_ConversionTableType100PercentText.Value = value.Value;
            }
        }

        private ConversionTable_ConversionTableType0PercentText_FormatInfo_ItemTypedArgument<T> CreateConversionTable_ConversionTableType0PercentText<T>()
        {
            ConversionTable_ConversionTableType0PercentText_FormatInfo<T> enumContainer = new ConversionTable_ConversionTableType0PercentText_FormatInfo<T>("ConversionTable_ConversionTableType0PercentText", Environment, TextResourceManager);
            // Slot Offset + 2, built in the same way with its own container.
            return new ConversionTable_ConversionTableType0PercentText_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager, (HMI.Core.IArgument a, T v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))
    , (HMI.Core.IArgument a, ConversionTable_ConversionTableType0PercentText_FormatInfo_Item<T> e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }

        public ConversionTable_ConversionTableType0PercentText_FormatInfo_ItemTypedArgument<int> ConversionTable_ConversionTableType0PercentText
        {
            get
            {
                return _ConversionTable_ConversionTableType0PercentText ?? (_ConversionTable_ConversionTableType0PercentText = CreateConversionTable_ConversionTableType0PercentText<int>());
            }
            set
            {
                _ConversionTable_ConversionTableType0PercentText.Value = value.Value;
            }
        }

        private HMI.Core.TypedArgument<T> CreatePar_52006_CO_Output1ScaleMin<T>()
        {
            // No item list or conversions, just the raw argument at Offset + 3; the property below
            // fixes T to double.
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }

        public HMI.Core.TypedArgument<double> Par_52006_CO_Output1ScaleMin
        {
            get
            {
                // Created once; the double typing comes from this call, not from the slot.
                return _Par_52006_CO_Output1ScaleMin ?? (_Par_52006_CO_Output1ScaleMin = CreatePar_52006_CO_Output1ScaleMin<double>());
            }
            set
            {
                _Par_52006_CO_Output1ScaleMin.Value = value.Value;
            }
        }

        private HMI.Core.TypedArgument<T> CreatePar_52008_CO_Output1ScaleMax<T>()
        {
            // Slot Offset + 4, a plain typed argument read as double by the property below.
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
        }

        public HMI.Core.TypedArgument<double> Par_52008_CO_Output1ScaleMax
        {
            get
            {
                return _Par_52008_CO_Output1ScaleMax ?? (_Par_52008_CO_Output1ScaleMax = CreatePar_52008_CO_Output1ScaleMax<double>());
            }
            set
            {
                // The backing field must already hold a wrapper before this assignment.
                _Par_52008_CO_Output1ScaleMax.Value = value.Value;
            }
        }

        private Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<T> CreatePar_52000_CO_Output1Function_PV<T>()
        {
            // This container's name is the lower-case parameter key, unlike the three
            // conversion-table containers, which are named after themselves.
            Par_52000_CO_Output1Function_PV_FormatInfo<T> enumContainer = new Par_52000_CO_Output1Function_PV_FormatInfo<T>("par_52000", Environment, TextResourceManager);
            // Slot Offset + 5; a raw value that matches no item maps to a null selection through
            // FirstOrDefault.
            return new Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 5], TextResourceManager, (HMI.Core.IArgument a, T v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))
    , (HMI.Core.IArgument a, Par_52000_CO_Output1Function_PV_FormatInfo_Item<T> e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }

        public Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<int> Par_52000_CO_Output1Function_PV
        {
            get
            {
                return _Par_52000_CO_Output1Function_PV ?? (_Par_52000_CO_Output1Function_PV = CreatePar_52000_CO_Output1Function_PV<int>());
            }
            set
            {
                _Par_52000_CO_Output1Function_PV.Value = value.Value;
            }
        }

        private HMI.Core.TypedArgument<T> CreateConversionTableService_EditOutputScalePage_Visibility<T>()
        {
            // Slot Offset + 6, typed as int by the property below.
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 6], TextResourceManager);
        }

        public HMI.Core.TypedArgument<int> ConversionTableService_EditOutputScalePage_Visibility
        {
            get
            {
                return _ConversionTableService_EditOutputScalePage_Visibility ?? (_ConversionTableService_EditOutputScalePage_Visibility = CreateConversionTableService_EditOutputScalePage_Visibility<int>());
            }
            set
            {
                _ConversionTableService_EditOutputScalePage_Visibility.Value = value.Value;
            }
        }

        public TextResources.ITextResource ConversionTableService_EditOutputScalePage_Title
        {
            get
            {
                // The title at Offset + 7 is wrapped, registered with the text resource manager
                // and cached, so registration happens on the first read only. The cast assumes
                // registration returns an ArgumentTextResource and throws InvalidCastException
                // otherwise. There is no setter.
                return _ConversionTableService_EditOutputScalePage_Title ?? (_ConversionTableService_EditOutputScalePage_Title = (HMI.Core.ResourceManager.ArgumentTextResource)this.TextResourceManager.RegisterTextResource(new HMI.Core.ResourceManager.ArgumentTextResource(this.Arguments[this.Offset + 7]), false));
            }
        }


        public int StructureLength
        {
            get
            {
                // Matches the slots Offset through Offset + 7 used above; adding or removing a
                // slot means changing this count as well.
                return 8;
            }
        }




        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            { 
                // Yields the seven value arguments in slot order, Offset through Offset + 6.
                // Enumerating creates any wrapper not yet read. The title slot is left out here
                // and exposed through TextResources.
                yield return ConversionTable_ConversionTypeUnitsText;
                yield return ConversionTable_ConversionTableType100PercentText;
                yield return ConversionTable_ConversionTableType0PercentText;
                yield return Par_52006_CO_Output1ScaleMin;
                yield return Par_52008_CO_Output1ScaleMax;
                yield return Par_52000_CO_Output1Function_PV;
                yield return ConversionTableService_EditOutputScalePage_Visibility;
                yield break;
            }
        }

        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                // Reading this registers the title with the manager if no earlier read has done
                // so.
                yield return ConversionTableService_EditOutputScalePage_Title;
                yield break;
            }
        }


    }



}
