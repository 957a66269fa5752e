/*
 * Describes a spectrum action by its type, a description text, the arguments it uses and those it
 * shows, along with a settable check delegate and availability flag.
 */
using System.Collections.Generic;
using HMI.Core;
using Spectrum.Service.API;
using TextResources;

namespace HMIContracts.GALRADEX.ER1_0_0.Contracts.GDC.Spectrum
{
    class AvailableActionContract : ISpectrumAction
    {
        private readonly List<IArgument> arguments = new List<IArgument>();
        private readonly List<IArgument> visibleArguments = new List<IArgument>();

        /// <summary>
        /// A null sequence leaves its list empty; the elements of a given sequence are copied into
        /// the private list here, so later changes to the caller's collection do not show through
        /// Arguments or VisibleArguments.
        /// </summary>
        public AvailableActionContract(SpectrumActionType actionType, ITextResource description, IEnumerable<IArgument> args = null, IEnumerable<IArgument> visibleArgs = null)
        {
            ActionType = actionType;
            Description = description;
            if (args != null)
            {
                arguments.AddRange(args);
            }
            if(visibleArgs != null)
            {
                visibleArguments.AddRange(visibleArgs);
            }
        }

        public SpectrumActionType ActionType { get; }

        public ITextResource Description { get; }

        public IEnumerable<IArgument> Arguments => arguments;

        public IEnumerable<IArgument> VisibleArguments => visibleArguments;

        public CheckActionDelegate CheckAction { get; set; }

        /// <summary>
        /// Starts false until it is set.
        /// </summary>
        public bool IsAvailable { get; set; }
    }
}
