/*
 * Binds 27 consecutive slots of a shared argument array, from Offset through Offset + 26, each to
 * a TypedArgument of int, long or double. Every property builds its argument on first get and
 * caches it in a public field, so later gets return the same object and a set changes only that
 * object's Value. Slots are assigned by position, not by the number in the name:
 * Par_10589_AD_CorrectedPeakIndex is the thirteenth property and reads Offset + 12. ClassArguments
 * yields all 27 in slot order, and StructureLength reports that count.
 */
using System.Collections.Generic;

using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    #region Struct 10576

    public partial class Struct_10576_ES : ContractBase
    {
        /// <summary>
        /// Index in the shared argument array of this structure's first slot; each create method
        /// adds its own fixed position, 0 to 26, to it.
        /// </summary>
        public int Offset { get; }
        /// <summary>
        /// Only stores the offset; the argument array is not indexed here, so a slot past the end
        /// of the array shows up only when its property is first read.
        /// </summary>
        public Struct_10576_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        #region Generic Parameters

        /// <summary>
        /// T is left open here and fixed by the property that calls it; the wrapper is built from
        /// the argument at slot Offset + 0.
        /// </summary>
        private TypedArgument<T> CreatePar_10576_AD_BlkIndex_Second<T>()
        {
            return new TypedArgument<T>(Arguments[Offset], TextResourceManager);
        }
        public TypedArgument<int> Par_10576_AD_BlkIndex_Second
        {
            // The ?? assignment runs the create method only while the field is null, so after the
            // first get every read returns the same wrapper.
            get { return _Par_10576_AD_BlkIndex_Second ?? (_Par_10576_AD_BlkIndex_Second = CreatePar_10576_AD_BlkIndex_Second<int>()); }
            // Copies the incoming Value into the cached wrapper instead of storing the incoming
            // object, so code already holding the wrapper sees the change.
            set { _Par_10576_AD_BlkIndex_Second.Value = value.Value; }
        }
        /// <summary>
        /// Null until the getter first runs; because the field is public, assigning it directly
        /// changes what the getter returns without touching the slot in the array.
        /// </summary>
        public TypedArgument<int> _Par_10576_AD_BlkIndex_Second;
        
        private TypedArgument<T> CreatePar_10577_AD_SearchRngeIndxStrt<T>()
        {
            // Slot Offset + 1; with Offset 40 this reads array index 41.
            return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }
        public TypedArgument<int> Par_10577_AD_SearchRngeIndxStrt
        {
            get { return _Par_10577_AD_SearchRngeIndxStrt ?? (_Par_10577_AD_SearchRngeIndxStrt = CreatePar_10577_AD_SearchRngeIndxStrt<int>()); }
            set { _Par_10577_AD_SearchRngeIndxStrt.Value = value.Value; }
        }
        public TypedArgument<int> _Par_10577_AD_SearchRngeIndxStrt;
        
        private TypedArgument<T> CreatePar_10578_AD_SearchRngeIndxStop<T>()
        {
            // The two SearchRngeIndx slots are adjacent, Offset + 1 and Offset + 2, both int;
            // nothing here relates their values to each other.
            return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        }
        public TypedArgument<int> Par_10578_AD_SearchRngeIndxStop
        {
            get { return _Par_10578_AD_SearchRngeIndxStop ?? (_Par_10578_AD_SearchRngeIndxStop = CreatePar_10578_AD_SearchRngeIndxStop<int>()); }
            set { _Par_10578_AD_SearchRngeIndxStop.Value = value.Value; }
        }
        public TypedArgument<int> _Par_10578_AD_SearchRngeIndxStop;
        
        private TypedArgument<T> CreatePar_10579_AD_PlsbleRngeIndxStrt<T>()
        {
            // The PlsbleRngeIndx start and stop also sit in adjacent slots, Offset + 3 and Offset
            // + 4, with no order enforced between their values.
            return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }
        public TypedArgument<int> Par_10579_AD_PlsbleRngeIndxStrt
        {
            get { return _Par_10579_AD_PlsbleRngeIndxStrt ?? (_Par_10579_AD_PlsbleRngeIndxStrt = CreatePar_10579_AD_PlsbleRngeIndxStrt<int>()); }
            set { _Par_10579_AD_PlsbleRngeIndxStrt.Value = value.Value; }
        }
        public TypedArgument<int> _Par_10579_AD_PlsbleRngeIndxStrt;
        
        private TypedArgument<T> CreatePar_10580_AD_PlsbleRngeIndxStop<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
        }
        public TypedArgument<int> Par_10580_AD_PlsbleRngeIndxStop
        {
            get { return _Par_10580_AD_PlsbleRngeIndxStop ?? (_Par_10580_AD_PlsbleRngeIndxStop = CreatePar_10580_AD_PlsbleRngeIndxStop<int>()); }
            set { _Par_10580_AD_PlsbleRngeIndxStop.Value = value.Value; }
        }
        public TypedArgument<int> _Par_10580_AD_PlsbleRngeIndxStop;
        
        private TypedArgument<T> CreatePar_10581_AD_TBMHysteresisHighIndex<T>()
        {
            // The high value comes first in slot order, at Offset + 5, and the low value follows
            // at Offset + 6.
            return new TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
        }
        public TypedArgument<int> Par_10581_AD_TBMHysteresisHighIndex
        {
            get { return _Par_10581_AD_TBMHysteresisHighIndex ?? (_Par_10581_AD_TBMHysteresisHighIndex = CreatePar_10581_AD_TBMHysteresisHighIndex<int>()); }
            set { _Par_10581_AD_TBMHysteresisHighIndex.Value = value.Value; }
        }
        public TypedArgument<int> _Par_10581_AD_TBMHysteresisHighIndex;
        
        private TypedArgument<T> CreatePar_10582_AD_TBMHysteresisLowIndex<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 6], TextResourceManager);
        }
        public TypedArgument<int> Par_10582_AD_TBMHysteresisLowIndex
        {
            get { return _Par_10582_AD_TBMHysteresisLowIndex ?? (_Par_10582_AD_TBMHysteresisLowIndex = CreatePar_10582_AD_TBMHysteresisLowIndex<int>()); }
            set { _Par_10582_AD_TBMHysteresisLowIndex.Value = value.Value; }
        }
        public TypedArgument<int> _Par_10582_AD_TBMHysteresisLowIndex;
        
        private TypedArgument<T> CreatePar_10583_AD_TbfPlblRgeIdxStrt<T>()
        {
            // The Tbf start and stop pair takes Offset + 7 and Offset + 8, both read as int.
            return new TypedArgument<T>(Arguments[Offset + 7], TextResourceManager);
        }
        public TypedArgument<int> Par_10583_AD_TbfPlblRgeIdxStrt
        {
            get { return _Par_10583_AD_TbfPlblRgeIdxStrt ?? (_Par_10583_AD_TbfPlblRgeIdxStrt = CreatePar_10583_AD_TbfPlblRgeIdxStrt<int>()); }
            set { _Par_10583_AD_TbfPlblRgeIdxStrt.Value = value.Value; }
        }
        public TypedArgument<int> _Par_10583_AD_TbfPlblRgeIdxStrt;
        
        private TypedArgument<T> CreatePar_10584_AD_TbfPlblRgeIdxStop<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 8], TextResourceManager);
        }
        public TypedArgument<int> Par_10584_AD_TbfPlblRgeIdxStop
        {
            get { return _Par_10584_AD_TbfPlblRgeIdxStop ?? (_Par_10584_AD_TbfPlblRgeIdxStop = CreatePar_10584_AD_TbfPlblRgeIdxStop<int>()); }
            set { _Par_10584_AD_TbfPlblRgeIdxStop.Value = value.Value; }
        }
        public TypedArgument<int> _Par_10584_AD_TbfPlblRgeIdxStop;
        
        private TypedArgument<T> CreatePar_10585_AD_BlockDistanceIndex<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 9], TextResourceManager);
        }
        public TypedArgument<int> Par_10585_AD_BlockDistanceIndex
        {
            get { return _Par_10585_AD_BlockDistanceIndex ?? (_Par_10585_AD_BlockDistanceIndex = CreatePar_10585_AD_BlockDistanceIndex<int>()); }
            set { _Par_10585_AD_BlockDistanceIndex.Value = value.Value; }
        }
        public TypedArgument<int> _Par_10585_AD_BlockDistanceIndex;
        
        private TypedArgument<T> CreatePar_10586_AD_MaximumPeakIndex<T>()
        {
            // Offset + 10 is the last of the first eleven slots, 0 through 10, all of which are
            // typed int.
            return new TypedArgument<T>(Arguments[Offset + 10], TextResourceManager);
        }
        public TypedArgument<int> Par_10586_AD_MaximumPeakIndex
        {
            get { return _Par_10586_AD_MaximumPeakIndex ?? (_Par_10586_AD_MaximumPeakIndex = CreatePar_10586_AD_MaximumPeakIndex<int>()); }
            set { _Par_10586_AD_MaximumPeakIndex.Value = value.Value; }
        }
        public TypedArgument<int> _Par_10586_AD_MaximumPeakIndex;
        
        private TypedArgument<T> CreatePar_10587_AD_MaximumPeakAmpltude<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 11], TextResourceManager);
        }
        /// <summary>
        /// First slot typed long. The long slots are Offset + 11, 14, 16, 17, 21, 23 and 26; every
        /// other slot is int or double.
        /// </summary>
        public TypedArgument<long> Par_10587_AD_MaximumPeakAmpltude
        {
            // T is fixed to long here; calling the create method with another T would build a
            // wrapper of that type over the same slot.
            get { return _Par_10587_AD_MaximumPeakAmpltude ?? (_Par_10587_AD_MaximumPeakAmpltude = CreatePar_10587_AD_MaximumPeakAmpltude<long>()); }
            set { _Par_10587_AD_MaximumPeakAmpltude.Value = value.Value; }
        }
        public TypedArgument<long> _Par_10587_AD_MaximumPeakAmpltude;
        
        /// <summary>
        /// The name skips 10588, but the slot is still the next one: Offset + 11 is followed
        /// directly by Offset + 12.
        /// </summary>
        private TypedArgument<T> CreatePar_10589_AD_CorrectedPeakIndex<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 12], TextResourceManager);
        }
        /// <summary>
        /// First double slot. The double slots are Offset + 12, 15, 18, 19, 24 and 25.
        /// </summary>
        public TypedArgument<double> Par_10589_AD_CorrectedPeakIndex
        {
            get { return _Par_10589_AD_CorrectedPeakIndex ?? (_Par_10589_AD_CorrectedPeakIndex = CreatePar_10589_AD_CorrectedPeakIndex<double>()); }
            set { _Par_10589_AD_CorrectedPeakIndex.Value = value.Value; }
        }
        public TypedArgument<double> _Par_10589_AD_CorrectedPeakIndex;
        
        /// <summary>
        /// The name skips 10590, yet the slot stays consecutive at Offset + 13, an int like the
        /// first eleven.
        /// </summary>
        private TypedArgument<T> CreatePar_10591_AD_TbfMaxPeakIndex<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 13], TextResourceManager);
        }
        public TypedArgument<int> Par_10591_AD_TbfMaxPeakIndex
        {
            get { return _Par_10591_AD_TbfMaxPeakIndex ?? (_Par_10591_AD_TbfMaxPeakIndex = CreatePar_10591_AD_TbfMaxPeakIndex<int>()); }
            set { _Par_10591_AD_TbfMaxPeakIndex.Value = value.Value; }
        }
        public TypedArgument<int> _Par_10591_AD_TbfMaxPeakIndex;
        
        private TypedArgument<T> CreatePar_10592_AD_TbfMaxPeakAmpltude<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 14], TextResourceManager);
        }
        public TypedArgument<long> Par_10592_AD_TbfMaxPeakAmpltude
        {
            get { return _Par_10592_AD_TbfMaxPeakAmpltude ?? (_Par_10592_AD_TbfMaxPeakAmpltude = CreatePar_10592_AD_TbfMaxPeakAmpltude<long>()); }
            set { _Par_10592_AD_TbfMaxPeakAmpltude.Value = value.Value; }
        }
        public TypedArgument<long> _Par_10592_AD_TbfMaxPeakAmpltude;
        
        private TypedArgument<T> CreatePar_10594_AD_TBFCorrectedPeakIndex<T>()
        {
            // The name skips 10593, but the slot is Offset + 15, one past the long at Offset + 14.
            return new TypedArgument<T>(Arguments[Offset + 15], TextResourceManager);
        }
        public TypedArgument<double> Par_10594_AD_TBFCorrectedPeakIndex
        {
            get { return _Par_10594_AD_TBFCorrectedPeakIndex ?? (_Par_10594_AD_TBFCorrectedPeakIndex = CreatePar_10594_AD_TBFCorrectedPeakIndex<double>()); }
            set { _Par_10594_AD_TBFCorrectedPeakIndex.Value = value.Value; }
        }
        public TypedArgument<double> _Par_10594_AD_TBFCorrectedPeakIndex;
        
        private TypedArgument<T> CreatePar_10596_AD_ThresholdUpperRange<T>()
        {
            // The numbers in the names step by two from here, 10596 and 10598, while the slots
            // step by one, Offset + 16 and Offset + 17.
            return new TypedArgument<T>(Arguments[Offset + 16], TextResourceManager);
        }
        public TypedArgument<long> Par_10596_AD_ThresholdUpperRange
        {
            get { return _Par_10596_AD_ThresholdUpperRange ?? (_Par_10596_AD_ThresholdUpperRange = CreatePar_10596_AD_ThresholdUpperRange<long>()); }
            set { _Par_10596_AD_ThresholdUpperRange.Value = value.Value; }
        }
        public TypedArgument<long> _Par_10596_AD_ThresholdUpperRange;
        
        private TypedArgument<T> CreatePar_10598_AD_ThresholdBottmRange<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 17], TextResourceManager);
        }
        public TypedArgument<long> Par_10598_AD_ThresholdBottmRange
        {
            get { return _Par_10598_AD_ThresholdBottmRange ?? (_Par_10598_AD_ThresholdBottmRange = CreatePar_10598_AD_ThresholdBottmRange<long>()); }
            set { _Par_10598_AD_ThresholdBottmRange.Value = value.Value; }
        }
        public TypedArgument<long> _Par_10598_AD_ThresholdBottmRange;
        
        private TypedArgument<T> CreatePar_10600_AD_FactIndex2Distance<T>()
        {
            // Adjacent double slots, Offset + 18 and Offset + 19, follow the two long slots.
            return new TypedArgument<T>(Arguments[Offset + 18], TextResourceManager);
        }
        public TypedArgument<double> Par_10600_AD_FactIndex2Distance
        {
            get { return _Par_10600_AD_FactIndex2Distance ?? (_Par_10600_AD_FactIndex2Distance = CreatePar_10600_AD_FactIndex2Distance<double>()); }
            set { _Par_10600_AD_FactIndex2Distance.Value = value.Value; }
        }
        public TypedArgument<double> _Par_10600_AD_FactIndex2Distance;
        
        private TypedArgument<T> CreatePar_10602_AD_OfstIndex2Distance<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 19], TextResourceManager);
        }
        public TypedArgument<double> Par_10602_AD_OfstIndex2Distance
        {
            get { return _Par_10602_AD_OfstIndex2Distance ?? (_Par_10602_AD_OfstIndex2Distance = CreatePar_10602_AD_OfstIndex2Distance<double>()); }
            set { _Par_10602_AD_OfstIndex2Distance.Value = value.Value; }
        }
        public TypedArgument<double> _Par_10602_AD_OfstIndex2Distance;
        
        private TypedArgument<T> CreatePar_10604_AD_DeadBandIndex<T>()
        {
            // Offset + 20 is int, and the next slot, Offset + 21, is long; each slot's type comes
            // only from its own property.
            return new TypedArgument<T>(Arguments[Offset + 20], TextResourceManager);
        }
        public TypedArgument<int> Par_10604_AD_DeadBandIndex
        {
            get { return _Par_10604_AD_DeadBandIndex ?? (_Par_10604_AD_DeadBandIndex = CreatePar_10604_AD_DeadBandIndex<int>()); }
            set { _Par_10604_AD_DeadBandIndex.Value = value.Value; }
        }
        public TypedArgument<int> _Par_10604_AD_DeadBandIndex;
        
        private TypedArgument<T> CreatePar_10605_AD_ThresholdAmplitude<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 21], TextResourceManager);
        }
        public TypedArgument<long> Par_10605_AD_ThresholdAmplitude
        {
            get { return _Par_10605_AD_ThresholdAmplitude ?? (_Par_10605_AD_ThresholdAmplitude = CreatePar_10605_AD_ThresholdAmplitude<long>()); }
            set { _Par_10605_AD_ThresholdAmplitude.Value = value.Value; }
        }
        public TypedArgument<long> _Par_10605_AD_ThresholdAmplitude;
        
        private TypedArgument<T> CreatePar_10607_AD_MaximumLensPeakIndex<T>()
        {
            // Four Lens slots follow in order, Offset + 22 through Offset + 25, typed int, long,
            // double and double.
            return new TypedArgument<T>(Arguments[Offset + 22], TextResourceManager);
        }
        public TypedArgument<int> Par_10607_AD_MaximumLensPeakIndex
        {
            get { return _Par_10607_AD_MaximumLensPeakIndex ?? (_Par_10607_AD_MaximumLensPeakIndex = CreatePar_10607_AD_MaximumLensPeakIndex<int>()); }
            set { _Par_10607_AD_MaximumLensPeakIndex.Value = value.Value; }
        }
        public TypedArgument<int> _Par_10607_AD_MaximumLensPeakIndex;
        
        private TypedArgument<T> CreatePar_10608_AD_MaximumLensPeakAmplitude<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 23], TextResourceManager);
        }
        public TypedArgument<long> Par_10608_AD_MaximumLensPeakAmplitude
        {
            get { return _Par_10608_AD_MaximumLensPeakAmplitude ?? (_Par_10608_AD_MaximumLensPeakAmplitude = CreatePar_10608_AD_MaximumLensPeakAmplitude<long>()); }
            set { _Par_10608_AD_MaximumLensPeakAmplitude.Value = value.Value; }
        }
        public TypedArgument<long> _Par_10608_AD_MaximumLensPeakAmplitude;
        
        private TypedArgument<T> CreatePar_10610_AD_CorrectedLensPeakIndex<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 24], TextResourceManager);
        }
        public TypedArgument<double> Par_10610_AD_CorrectedLensPeakIndex
        {
            get { return _Par_10610_AD_CorrectedLensPeakIndex ?? (_Par_10610_AD_CorrectedLensPeakIndex = CreatePar_10610_AD_CorrectedLensPeakIndex<double>()); }
            set { _Par_10610_AD_CorrectedLensPeakIndex.Value = value.Value; }
        }
        public TypedArgument<double> _Par_10610_AD_CorrectedLensPeakIndex;
        
        private TypedArgument<T> CreatePar_10612_AD_CorrectedLensPeakAmplitude<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 25], TextResourceManager);
        }
        /// <summary>
        /// Double, while the Lens amplitude at Offset + 23 is long; the two slots are wrapped
        /// separately, so their types differ.
        /// </summary>
        public TypedArgument<double> Par_10612_AD_CorrectedLensPeakAmplitude
        {
            get { return _Par_10612_AD_CorrectedLensPeakAmplitude ?? (_Par_10612_AD_CorrectedLensPeakAmplitude = CreatePar_10612_AD_CorrectedLensPeakAmplitude<double>()); }
            set { _Par_10612_AD_CorrectedLensPeakAmplitude.Value = value.Value; }
        }
        public TypedArgument<double> _Par_10612_AD_CorrectedLensPeakAmplitude;
        
        private TypedArgument<T> CreatePar_10614_AD_IntegrationOfLens<T>()
        {
            // Offset + 26 is the final slot, which is why StructureLength is 27.
            return new TypedArgument<T>(Arguments[Offset + 26], TextResourceManager);
        }
        public TypedArgument<long> Par_10614_AD_IntegrationOfLens
        {
            get { return _Par_10614_AD_IntegrationOfLens ?? (_Par_10614_AD_IntegrationOfLens = CreatePar_10614_AD_IntegrationOfLens<long>()); }
            set { _Par_10614_AD_IntegrationOfLens.Value = value.Value; }
        }
        public TypedArgument<long> _Par_10614_AD_IntegrationOfLens;
        
        #endregion
        public int StructureLength
        {
            // Equals the highest position added to Offset plus one, 26 + 1 = 27; with Offset 10
            // the slots run from 10 to 36. Adding a slot means updating this number together with
            // ClassArguments.
            get { return 27; }
        }
        public IEnumerable<IArgument> ClassArguments
        {
            // An iterator, so nothing is built until the sequence is enumerated. Enumerating calls
            // each getter in turn, which creates any wrapper not yet built, and the order matches
            // slot order from Offset + 0 to Offset + 26.
            get
            {
                yield return Par_10576_AD_BlkIndex_Second;
                yield return Par_10577_AD_SearchRngeIndxStrt;
                yield return Par_10578_AD_SearchRngeIndxStop;
                yield return Par_10579_AD_PlsbleRngeIndxStrt;
                yield return Par_10580_AD_PlsbleRngeIndxStop;
                yield return Par_10581_AD_TBMHysteresisHighIndex;
                yield return Par_10582_AD_TBMHysteresisLowIndex;
                yield return Par_10583_AD_TbfPlblRgeIdxStrt;
                yield return Par_10584_AD_TbfPlblRgeIdxStop;
                yield return Par_10585_AD_BlockDistanceIndex;
                yield return Par_10586_AD_MaximumPeakIndex;
                yield return Par_10587_AD_MaximumPeakAmpltude;
                yield return Par_10589_AD_CorrectedPeakIndex;
                yield return Par_10591_AD_TbfMaxPeakIndex;
                yield return Par_10592_AD_TbfMaxPeakAmpltude;
                yield return Par_10594_AD_TBFCorrectedPeakIndex;
                yield return Par_10596_AD_ThresholdUpperRange;
                yield return Par_10598_AD_ThresholdBottmRange;
                yield return Par_10600_AD_FactIndex2Distance;
                yield return Par_10602_AD_OfstIndex2Distance;
                yield return Par_10604_AD_DeadBandIndex;
                yield return Par_10605_AD_ThresholdAmplitude;
                yield return Par_10607_AD_MaximumLensPeakIndex;
                yield return Par_10608_AD_MaximumLensPeakAmplitude;
                yield return Par_10610_AD_CorrectedLensPeakIndex;
                yield return Par_10612_AD_CorrectedLensPeakAmplitude;
                yield return Par_10614_AD_IntegrationOfLens;
            }
        }
        public IEnumerable<ITextResource> TextResources
        {
            // Yields an empty sequence rather than null.
            get { yield break; }
        }
    }

    #endregion    
}
