/*
 * Keeps a list of IArgument items for each Trigger in one dictionary. Add stores a new copy of the
 * given sequence. Append extends an existing list, or creates one, and skips items already
 * present. The two Remove overloads drop single items or a whole trigger, and Get returns the
 * stored list itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace HMI.Core.Services
{
    public class CriticalArguments
    {
        public enum Trigger
        {
            ServiceStart,
            ServiceExit,
            BeforeEachRead,
            AfterEachRead,
            OnDemand,
            ProtocolAddressFound,
            SimulationStart,
            Periodic
        }
        private readonly Dictionary<Trigger, IList<IArgument>> _arguments = new Dictionary<Trigger, IList<IArgument>>();

        /// <summary>
        /// Returns false with an empty sequence when the trigger has no entry. Otherwise it returns
        /// the live stored list, so later Append or Remove calls show through it.
        /// </summary>
        public bool Get(Trigger trigger, out IEnumerable<IArgument> arguments)
        {
            if (!_arguments.TryGetValue(trigger, out var value))
            {
                arguments = Enumerable.Empty<IArgument>();
                return false;
            }

            arguments =  value;
            return true;
        }

        /// <summary>
        /// Dictionary.Add throws if the trigger already has a list; use Append to extend one.
        /// </summary>
        public void Add(Trigger trigger, IEnumerable<IArgument> arguments)
        {
            _arguments.Add(trigger, arguments.ToList());
        }

        public void Remove(Trigger trigger, IEnumerable<IArgument> arguments)
        {
            if (!_arguments.TryGetValue(trigger, out var currentArguments))
            {
                return;
            }

            // Removes the first equal occurrence of each item. A list emptied this way stays
            // registered, so Get still returns true.
            foreach (var entry in arguments)
            {
                currentArguments.Remove(entry);
            }
        }


        public void Remove(Trigger trigger)
        {
            _arguments.Remove(trigger);
        }


        public void Append(Trigger trigger, IEnumerable<IArgument> arguments)
        {
            if (!_arguments.TryGetValue(trigger, out var currentArguments))
            {
                currentArguments = new List<IArgument>();
                _arguments.Add(trigger, currentArguments);
            }

            foreach (var entry in arguments)
            {
                if (currentArguments.Contains(entry))
                {
                    continue;
                }
                currentArguments.Add(entry);
            }
        }
    }
}
