/*
 * Exposes the single string slot Arguments[Offset] as HeaderProviderId, built on first read and
 * then cached. The setter copies a Value into that cached argument, so it needs the getter to have
 * run first.
 */
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    public class ReportHeaderProvider_ES : ContractBase
    {
        public int Offset { get; }

        public ReportHeaderProvider_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        private HMI.Core.TypedArgument<T> CreateHeaderProviderId<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset], TextResourceManager);
        }
        public HMI.Core.TypedArgument<string> _HeaderProviderId;
        public HMI.Core.TypedArgument<string> HeaderProviderId
        {
            get
            {
                return _HeaderProviderId != null ? _HeaderProviderId : (_HeaderProviderId = CreateHeaderProviderId<string>());
            }
            set
            {
                _HeaderProviderId.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Only Arguments[Offset] belongs to this structure.
        /// </summary>
        public int StructureLength { get { return 1; } }

        public IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
                // Reading the property here creates the argument if it has not yet been built.
                yield return HeaderProviderId;
            }
        }
        /// <summary>
        /// Empty array: no text resources are declared.
        /// </summary>
        public IEnumerable<ITextResource> TextResources { get { return new ITextResource[] {  }; } }
    }
}
