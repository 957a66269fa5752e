/*
 * Exposes two consecutive slots of a shared argument array from Offset: an int at Offset and a
 * string at Offset + 1. Both are built on first get and cached in public fields. BlockIndex and
 * BlockData return those same cached objects under the ISpectrumBlocksContract names, so a change
 * made through either name is seen through the other.
 */
using System.Collections.Generic;

using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using Spectrum.Service.Contracts.GDC;

namespace GALRADEX.ER1_0_0
{
    #region Struct 10640

    public partial class Struct_10640_ES : ContractBase, ISpectrumBlocksContract
    {
        public int Offset { get; }
        public Struct_10640_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        #region Generic Parameters

        private TypedArgument<T> CreatePar_10640_AD_BlkIndex_Next<T>()
        {
            return new TypedArgument<T>(Arguments[Offset], TextResourceManager);
        }
        public TypedArgument<int> Par_10640_AD_BlkIndex_Next
        {
            get { return _Par_10640_AD_BlkIndex_Next ?? (_Par_10640_AD_BlkIndex_Next = CreatePar_10640_AD_BlkIndex_Next<int>()); }
            // Goes through the getter, so a write before any read still creates the argument first
            // and then copies the Value into it.
            set { Par_10640_AD_BlkIndex_Next.Value = value.Value; }
        }
        public TypedArgument<int> _Par_10640_AD_BlkIndex_Next;
        
        private TypedArgument<T> CreatePar_10641_AD_DataBlk_Next<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }
        public TypedArgument<string> Par_10641_AD_DataBlk_Next
        {
            get { return _Par_10641_AD_DataBlk_Next ?? (_Par_10641_AD_DataBlk_Next = CreatePar_10641_AD_DataBlk_Next<string>()); }
            set { Par_10641_AD_DataBlk_Next.Value = value.Value; }
        }
        public TypedArgument<string> _Par_10641_AD_DataBlk_Next;
        
        #endregion
        public int StructureLength
        {
            // Matches the two slots read, Offset and Offset + 1.
            get { return 2; }
        }
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return Par_10640_AD_BlkIndex_Next;
                yield return Par_10641_AD_DataBlk_Next;
            }
        }
        public IEnumerable<ITextResource> TextResources
        {
            get { yield break; }
        }
        public TypedArgument<string> BlockData
        {
            // Returns the cached string argument itself, not a copy, and creates it if this is the
            // first access.
            get { return Par_10641_AD_DataBlk_Next; }
        }

        public TypedArgument<int> BlockIndex
        {
            get { return Par_10640_AD_BlkIndex_Next; }
        }
    }

    #endregion    
}
