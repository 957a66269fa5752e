/*
 * Holds two IArgument values, active and map, set once by the constructor and exposed read-only;
 * the readonly fields cannot be reassigned afterwards.
 */
using HMI.Core;

namespace NE107.Service.Contract.Bus.FF
{
    public class ExtendedFlags
    {
        private readonly IArgument active;
        private readonly IArgument map;

        /// <summary>
        /// Stores both arguments exactly as given, with no null checks, so either property may
        /// return null.
        /// </summary>
        public ExtendedFlags(IArgument active, IArgument map)
        {
            this.active = active;
            this.map = map;
        }

        public IArgument Active
        {
            get
            {
                return active;
            }
        }

        public IArgument Map
        {
            get
            {
                return map;
            }
        }
    }
}
