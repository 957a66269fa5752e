/*
 * Wraps one slot of a shared argument array, at Offset, as a string argument that a parent can
 * place at any offset. The wrapper is built on first read and cached, and ClassArguments yields
 * that same cached wrapper.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    public class ChartDataProviders_ES: ContractBase
    {
        /// <summary>
        /// Cache for the wrapper; it stays null until the property is first read.
        /// </summary>
        public TypedArgument<string> _SpectrumServiceProviderId;

        public int Offset { get; }
        
        public ChartDataProviders_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) 
            : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }
        #region Arguments
        private TypedArgument<T> CreateSpectrumServiceProviderId<T>()
        {
            return new TypedArgument<T>(Arguments[this.Offset], TextResourceManager);
        }
        public TypedArgument<string> SpectrumServiceProviderId 
        { 
            get => this._SpectrumServiceProviderId ?? (this._SpectrumServiceProviderId = CreateSpectrumServiceProviderId<string>());
            // Going through the property rather than the field means a set first creates the
            // wrapper if it is still null, then copies only the incoming Value into it.
            set => this.SpectrumServiceProviderId.Value = value.Value;
        }
        #endregion
        public int StructureLength => 1;
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return SpectrumServiceProviderId ;
            }
        }
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }
}
