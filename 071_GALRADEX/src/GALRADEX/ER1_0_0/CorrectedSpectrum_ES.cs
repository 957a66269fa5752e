/*
 * Maps the corrected-spectrum part of a shared argument array onto typed members, all addressed
 * relative to Offset. Four nested structures and three integer arguments are each built on first
 * access and then cached, so nothing is created until a getter runs. ClassArguments flattens them
 * in slot order. SpectrumData bundles the same cached objects into one spectrum-data contract that
 * is built once and then reused. The block spans 62 slots, so a sibling placed after it starts at
 * Offset + 62.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using Spectrum.Service.Contracts;
using Spectrum.Service.Contracts.GDC;
using System;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    public class CorrectedSpectrum_ES : ContractBase, ICorrectedSpectrumContract
    {
        /// <summary>
        /// Index of this block's first slot in the shared Arguments array; every child offset and
        /// argument index below is added to it, so with Offset 62 the first integer argument is
        /// read from slot 121.
        /// </summary>
        public int Offset { get; }

        public CorrectedSpectrum_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }

        public Struct_10512_ES Struct_10512
        {
            get
            {
                // Start offsets 0, 28, 55 and 57 give the four children 28, 27, 2 and 2 slots
                // before the integer arguments that begin at Offset + 59.
                return this._Struct_10512 ??  (this._Struct_10512 = new Struct_10512_ES(base.Arguments, base.Environment, base.TextResourceManager, this.Offset + 0));
            }
        }
        
        public Struct_10512_ES _Struct_10512;

        public Struct_10576_ES Struct_10576
        {
            get
            {
                return this._Struct_10576 ??  (this._Struct_10576 = new Struct_10576_ES(base.Arguments, base.Environment, base.TextResourceManager, this.Offset + 28));
            }
        }
        
        public Struct_10576_ES _Struct_10576;

        public Struct_10640_ES Struct_10640
        {
            get
            {
                return this._Struct_10640 ??  (this._Struct_10640 = new Struct_10640_ES(base.Arguments, base.Environment, base.TextResourceManager, this.Offset + 55));
            }
        }
        
        public Struct_10640_ES _Struct_10640;

        public CorrectedSpectrum_AdditionalInformation_ES CorrectedSpectrum_AdditionalInformation
        {
            get
            {
                return this._CorrectedSpectrum_AdditionalInformation ??  (this._CorrectedSpectrum_AdditionalInformation = new CorrectedSpectrum_AdditionalInformation_ES(base.Arguments, base.Environment, base.TextResourceManager, this.Offset + 57));
            }
        }
        
        public CorrectedSpectrum_AdditionalInformation_ES _CorrectedSpectrum_AdditionalInformation;

        private HMI.Core.TypedArgument<T> CreatePar_60018_QuickOp_OP_ANALYSIS_DATA_REQUEST<T>()
        {
            // Each call wraps the raw argument at Offset + 59 in a new typed object, so the
            // property below calls it only while its cache is empty.
            return new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 59], base.TextResourceManager);
        }

        public HMI.Core.TypedArgument<int> Par_60018_QuickOp_OP_ANALYSIS_DATA_REQUEST
        {
            get
            {
                return this._Par_60018_QuickOp_OP_ANALYSIS_DATA_REQUEST ??  (this._Par_60018_QuickOp_OP_ANALYSIS_DATA_REQUEST = this.CreatePar_60018_QuickOp_OP_ANALYSIS_DATA_REQUEST<int>());
            }
            set
            {
                // Copies just the incoming Value into the cached argument, which keeps its wrapper
                // and slot instead of storing the passed-in object.
                this._Par_60018_QuickOp_OP_ANALYSIS_DATA_REQUEST.Value = value.Value;
            }
        }
        
        public HMI.Core.TypedArgument<int> _Par_60018_QuickOp_OP_ANALYSIS_DATA_REQUEST;

        private HMI.Core.TypedArgument<T> CreatePar_32800_AnalysisDataAvailable<T>()
        {
            return new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 60], base.TextResourceManager);
        }

        public HMI.Core.TypedArgument<int> Par_32800_AnalysisDataAvailable
        {
            get
            {
                return this._Par_32800_AnalysisDataAvailable ??  (this._Par_32800_AnalysisDataAvailable = this.CreatePar_32800_AnalysisDataAvailable<int>());
            }
            set
            {
                this._Par_32800_AnalysisDataAvailable.Value = value.Value;
            }
        }
        
        public HMI.Core.TypedArgument<int> _Par_32800_AnalysisDataAvailable;

        private HMI.Core.TypedArgument<T> CreatePar_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG<T>()
        {
            return new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 61], base.TextResourceManager);
        }

        public HMI.Core.TypedArgument<int> Par_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG
        {
            get
            {
                return this._Par_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG ??  (this._Par_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG = this.CreatePar_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG<int>());
            }
            set
            {
                this._Par_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG.Value = value.Value;
            }
        }
        
        public HMI.Core.TypedArgument<int> _Par_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG;

        public int StructureLength
        {
            get
            {
                // The highest index used is Offset + 61, which gives 62 slots; SpectrumService
                // adds the same 62 before placing the empty spectrum.
                return 62;
            }
        }

        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
                // The iterator runs each child getter only when it reaches that child, so one full
                // pass creates every cached part; children come first, then the three integer
                // arguments, matching their slot order.
                foreach (var item in Struct_10512.ClassArguments)
                {
                    yield return item;
                }
                foreach (var item in Struct_10576.ClassArguments)
                {
                    yield return item;
                }
                foreach (var item in Struct_10640.ClassArguments)
                {
                    yield return item;
                }
                foreach (var item in CorrectedSpectrum_AdditionalInformation.ClassArguments)
                {
                    yield return item;
                }
                yield return Par_60018_QuickOp_OP_ANALYSIS_DATA_REQUEST;
                yield return Par_32800_AnalysisDataAvailable;
                yield return Par_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG;
            }
        }

        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                // Nothing here owns text resources, so callers always get an empty sequence.
                yield break;
            }
        }

        public HMI.Core.TypedArgument<double> FactorForDistance
        {
            // Forwards to a Struct_10576 parameter so the contract can expose it under a generic
            // name; the offset and output-percent properties follow the same pattern.
            get { return Struct_10576.Par_10600_AD_FactIndex2Distance; }
        }

        public HMI.Core.TypedArgument<double> OffsetForDistance
        {
            get { return Struct_10576.Par_10602_AD_OfstIndex2Distance; }
        }

        public HMI.Core.TypedArgument<double> CurrentOutputPercent
        {
            get
            {
                return Struct_10512.Par_10553_AD_CurrentOutput_pct;
            }
        }

        private ISpectrumDataContract spectrumData;

        public ISpectrumDataContract SpectrumData
        {
            get
            {
                // Built only on the first read, and later reads return the same contract.
                if (this.spectrumData == null)
                {
                    // Block count and spectrum size both come from Struct_10512.
                    var spectrumInfo = new SpectrumDataInformationContract(Struct_10512.Par_10513_AD_NumberofBlock, Struct_10512.Par_10516_AD_SpectrumSize);

                    // Only the Struct_10512 and Struct_10576 arguments become metadata.
                    // Struct_10640 is passed as the spectrum itself, and the
                    // additional-information block is passed separately.
                    spectrumInfo.AddMetaDataContractParemetsr(Struct_10512.ClassArguments);
                    spectrumInfo.AddMetaDataContractParemetsr(Struct_10576.ClassArguments);
                    // The quick-operation trio is passed as request, available flag and clear
                    // flag, the same order as slots 59, 60 and 61.
                    this.spectrumData = new SpectrumDataContract(spectrumInfo, Struct_10640, new QuickOperationRequestDataContract(Par_60018_QuickOp_OP_ANALYSIS_DATA_REQUEST, Par_32800_AnalysisDataAvailable, Par_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG), CorrectedSpectrum_AdditionalInformation);
                }
                return this.spectrumData;
            }
        }
    }
}
