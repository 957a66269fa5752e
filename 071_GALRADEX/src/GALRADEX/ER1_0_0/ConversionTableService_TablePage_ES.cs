/*
 * Exposes a block of six consecutive entries from a shared argument array as typed properties,
 * starting at the index given by Offset. Four entries become combo arguments whose raw integer
 * value maps to and from an item of a generated option list. One entry is a plain integer
 * argument, and one is registered as a text resource. Each property builds its wrapper on first
 * read and caches it in a public backing field, so later reads return the same object.
 * TextResources and ClassArguments hand the title and the five typed arguments to callers as two
 * separate sequences.
 */
#region Code created by MOC. Do not change it manually.
namespace GALRADEX.ER1_0_0
{
    using global::HMI.Core;
    using global::HMI.Core.ContractGeneration;
    using global::TextResources;
    using global::System.Linq;
    using global::System.Collections.Generic;
    using global::HMI.Core.ResourceManager;
    
    #pragma warning disable 1591 

    public class ConversionTableService_TablePage_ES : ContractBase
    {
        /// <summary>
        /// Index of this block's first entry in Arguments; the members read Arguments[Offset]
        /// through Arguments[Offset+5], so with Offset 12 they use entries 12 to 17.
        /// </summary>
        public int Offset { get; }
    
        /// <summary>
        /// No entry of the array is read here; each one is wrapped only when its property is first
        /// read.
        /// </summary>
        public ConversionTableService_TablePage_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
    
        }

        /// <summary>
        /// Builds the combo wrapper for entry Offset+0. The option list is created once per call
        /// and captured by both conversions. The first conversion maps a raw value to the first
        /// option whose Value compares equal as an int, or to null when none matches. For example,
        /// a raw value of 2 yields the first option whose Value is 2. The second conversion turns
        /// an option back into its Value converted to T.
        /// </summary>
        private Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<T> CreatePar_50605_ConversionTableType<T>()
        {
            var enumContainer = new global::GALRADEX.ER1_0_0.Par_50605_ConversionTableType_FormatInfo<T>("par_50605", Environment, TextResourceManager);
    
            return new Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset+0], TextResourceManager,
                new TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50605_ConversionTableType_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v,e.Value))),
                new TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50605_ConversionTableType_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)),
                enumContainer.All);
        }
        public global::GALRADEX.ER1_0_0.Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<int> _Par_50605_ConversionTableType;
        public global::GALRADEX.ER1_0_0.Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<int> Par_50605_ConversionTableType
        {
            // Creates the wrapper on first read and stores it, so every later read returns the
            // same instance.
            get { return _Par_50605_ConversionTableType ?? (_Par_50605_ConversionTableType = CreatePar_50605_ConversionTableType<int>()); }
            set
            {
                // Copies the incoming argument's Value into the cached wrapper instead of
                // replacing the wrapper, so code holding the earlier instance sees the new value.
                _Par_50605_ConversionTableType.Value = value.Value;
            }
        }

        /// <summary>
        /// Entry Offset+1 has no option list, so it is wrapped as a plain typed argument with no
        /// conversions.
        /// </summary>
        private TypedArgument<T> CreateConversionTableService_TablePage_Visible<T>()
        {
            return new TypedArgument<T>(Arguments[Offset+1], TextResourceManager);
        }
        public global::HMI.Core.TypedArgument<int> _ConversionTableService_TablePage_Visible;
        public global::HMI.Core.TypedArgument<int> ConversionTableService_TablePage_Visible
        {
            get { return _ConversionTableService_TablePage_Visible ?? (_ConversionTableService_TablePage_Visible = CreateConversionTableService_TablePage_Visible<int>()); }
            set
            {
                _ConversionTableService_TablePage_Visible.Value = value.Value;
            }
        }

        /// <summary>
        /// Same mapping as for entry Offset+0, but over the source text option list and applied to
        /// entry Offset+2.
        /// </summary>
        private ConversionTable_SourceTexts_FormatInfo_ItemTypedArgument<T> CreateConversionTable_SourceTexts<T>()
        {
            var enumContainer = new global::GALRADEX.ER1_0_0.ConversionTable_SourceTexts_FormatInfo<T>("ConversionTable_SourceTexts", Environment, TextResourceManager);
    
            return new ConversionTable_SourceTexts_FormatInfo_ItemTypedArgument<T>(Arguments[Offset+2], TextResourceManager,
                new TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.ConversionTable_SourceTexts_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v,e.Value))),
                new TypedArgumentConversion<global::GALRADEX.ER1_0_0.ConversionTable_SourceTexts_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)),
                enumContainer.All);
        }
        public global::GALRADEX.ER1_0_0.ConversionTable_SourceTexts_FormatInfo_ItemTypedArgument<int> _ConversionTable_SourceTexts;
        public global::GALRADEX.ER1_0_0.ConversionTable_SourceTexts_FormatInfo_ItemTypedArgument<int> ConversionTable_SourceTexts
        {
            get { return _ConversionTable_SourceTexts ?? (_ConversionTable_SourceTexts = CreateConversionTable_SourceTexts<int>()); }
            set
            {
                _ConversionTable_SourceTexts.Value = value.Value;
            }
        }

        /// <summary>
        /// Entry Offset+3 is mapped through the four destination options. Their order in All
        /// decides which option FirstOrDefault returns if two options share a Value.
        /// </summary>
        private ConversionTable_DestinationTexts_FormatInfo_ItemTypedArgument<T> CreateConversionTable_DestinationTexts<T>()
        {
            var enumContainer = new global::GALRADEX.ER1_0_0.ConversionTable_DestinationTexts_FormatInfo<T>("ConversionTable_DestinationTexts", Environment, TextResourceManager);
    
            return new ConversionTable_DestinationTexts_FormatInfo_ItemTypedArgument<T>(Arguments[Offset+3], TextResourceManager,
                new TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.ConversionTable_DestinationTexts_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v,e.Value))),
                new TypedArgumentConversion<global::GALRADEX.ER1_0_0.ConversionTable_DestinationTexts_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)),
                enumContainer.All);
        }
        public global::GALRADEX.ER1_0_0.ConversionTable_DestinationTexts_FormatInfo_ItemTypedArgument<int> _ConversionTable_DestinationTexts;
        public global::GALRADEX.ER1_0_0.ConversionTable_DestinationTexts_FormatInfo_ItemTypedArgument<int> ConversionTable_DestinationTexts
        {
            get { return _ConversionTable_DestinationTexts ?? (_ConversionTable_DestinationTexts = CreateConversionTable_DestinationTexts<int>()); }
            set
            {
                _ConversionTable_DestinationTexts.Value = value.Value;
            }
        }

        /// <summary>
        /// Entry Offset+4 is not a typed argument: it is wrapped as a text resource and registered
        /// with the text resource manager once, on first read, and the value that registration
        /// returns is cached.
        /// </summary>
        public ITextResource ConversionTableService_ConversionTablePage_Title { get { return _ConversionTableService_ConversionTablePage_Title ?? (_ConversionTableService_ConversionTablePage_Title = TextResourceManager.RegisterTextResource(new ArgumentTextResource(Arguments[Offset+4]))); } }
        public global::HMI.Core.ResourceManager.ArgumentTextResource _ConversionTableService_ConversionTablePage_Title;

        /// <summary>
        /// Entry Offset+5 is mapped like the other combo entries, over its own option list.
        /// </summary>
        private Par_50651_ConversionTableEnable_FormatInfo_ItemTypedArgument<T> CreatePar_50651_ConversionTableEnable<T>()
        {
            var enumContainer = new global::GALRADEX.ER1_0_0.Par_50651_ConversionTableEnable_FormatInfo<T>("par_50651", Environment, TextResourceManager);
    
            return new Par_50651_ConversionTableEnable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset+5], TextResourceManager,
                new TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50651_ConversionTableEnable_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v,e.Value))),
                new TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50651_ConversionTableEnable_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)),
                enumContainer.All);
        }
        public global::GALRADEX.ER1_0_0.Par_50651_ConversionTableEnable_FormatInfo_ItemTypedArgument<int> _Par_50651_ConversionTableEnable;
        public global::GALRADEX.ER1_0_0.Par_50651_ConversionTableEnable_FormatInfo_ItemTypedArgument<int> Par_50651_ConversionTableEnable
        {
            get { return _Par_50651_ConversionTableEnable ?? (_Par_50651_ConversionTableEnable = CreatePar_50651_ConversionTableEnable<int>()); }
            set
            {
                _Par_50651_ConversionTableEnable.Value = value.Value;
            }
        }

        
        /// <summary>
        /// Matches the six array entries this block reads, Offset+0 through Offset+5.
        /// </summary>
        public int StructureLength { get { return 6; } } 
        
        

        /// <summary>
        /// Yields only the title, the one entry handled as text rather than as an argument.
        /// </summary>
        public IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                yield return ConversionTableService_ConversionTablePage_Title;
                yield break;
            }
        }

        /// <summary>
        /// Yields the five typed arguments in array order and leaves out the title at Offset+4;
        /// enumerating this sequence creates any wrapper not yet built.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return Par_50605_ConversionTableType;
                yield return ConversionTableService_TablePage_Visible;
                yield return ConversionTable_SourceTexts;
                yield return ConversionTable_DestinationTexts;
                yield return Par_50651_ConversionTableEnable;
                yield break;
            }
        }
    
    }
}
#pragma warning restore 1591
#endregion
