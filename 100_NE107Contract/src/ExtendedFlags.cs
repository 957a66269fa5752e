/*
 * Bundles two IArgument values, Active and Map, fixed once at construction.
 */
using HMI.Core;

namespace NE107.Contract
{
    public class ExtendedFlags
    {
        /// <summary>
        /// Arguments are stored as given, without null checks.
        /// </summary>
        public ExtendedFlags(IArgument active, IArgument map)
        {
            Active = active;
            Map = map;
        }

        public IArgument Active { get; }
        public IArgument Map { get; }
    }
}
