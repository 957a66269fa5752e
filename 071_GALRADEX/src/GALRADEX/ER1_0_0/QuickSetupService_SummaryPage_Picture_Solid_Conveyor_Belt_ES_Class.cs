/*
 * Maps two consecutive entries of a shared argument array to typed accessors: the entry at Offset
 * is read as a string, and the entry at Offset + 1 as an int legend choice tied to a list of
 * format items. Each accessor builds its wrapper on first read and caches it in a public field.
 * ClassArguments reads both accessors in slot order. StructureLength reports the two slots, so
 * with an offset of 10 this contract uses entries 10 and 11.
 */
#pragma warning disable 1591

namespace GALRADEX.ER1_0_0
{
    using System;
    using System.Linq;
    
    
    public partial class QuickSetupService_SummaryPage_Picture_Solid_Conveyor_Belt_ES : HMI.Core.ContractGeneration.ContractBase
    {
        
        public HMI.Core.TypedArgument<string> _SummaryPage_Picture_Solid_Conveyor_Belt;
        
        public SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> _SummaryPage_Picture_Legend;
        
        /// <summary>
        /// Index of the first of this contract's two slots in Arguments. It is set once by the
        /// constructor and has no setter.
        /// </summary>
        public int Offset
        {
            get;
        }

        public QuickSetupService_SummaryPage_Picture_Solid_Conveyor_Belt_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : 
                base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        private HMI.Core.TypedArgument<T> CreateSummaryPage_Picture_Solid_Conveyor_Belt<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset], TextResourceManager);
        }

        public HMI.Core.TypedArgument<string> SummaryPage_Picture_Solid_Conveyor_Belt
        {
            get
            {
                // The ??= pattern creates the wrapper only while the field is null, so every later
                // read returns that same object.
                return _SummaryPage_Picture_Solid_Conveyor_Belt ?? (_SummaryPage_Picture_Solid_Conveyor_Belt = CreateSummaryPage_Picture_Solid_Conveyor_Belt<string>());
            }
            // Copies only the incoming Value into the wrapper already held in the backing field.
            // The field keeps its object, and the passed wrapper is not stored.
            set
            {
                ((HMI.Core.TypedArgument<string>)this._SummaryPage_Picture_Solid_Conveyor_Belt).Value = value.Value;
            }
        }

        private SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<T> CreateSummaryPage_Picture_Legend<T>()
        {
            var enumContainer = new SummaryPage_Picture_Legend_FormatInfo<T>("SummaryPage_Picture_Legend", Environment, TextResourceManager);
            // Uses slot Offset + 1. The first conversion maps a raw value to the first item in All
            // whose Value matches, giving null when none matches. The second maps an item back to
            // its int Value, converted to T.
            return new SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, SummaryPage_Picture_Legend_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value))), new HMI.Core.TypedArgumentConversion<SummaryPage_Picture_Legend_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }

        public SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> SummaryPage_Picture_Legend
        {
            get
            {
                return _SummaryPage_Picture_Legend ?? (_SummaryPage_Picture_Legend = CreateSummaryPage_Picture_Legend<int>());
            }
            set
            {
                ((HMI.Core.TypedArgument<int>)this._SummaryPage_Picture_Legend).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }

        public int StructureLength
        {
            get
            {
                return 2;
            }
        }

        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
                yield return SummaryPage_Picture_Solid_Conveyor_Belt;
                yield return SummaryPage_Picture_Legend;
            }
        }

        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                // This contract contributes no text resources, so the sequence is empty.
                yield break;
            }
        }
    }
}

#pragma warning restore 1591
