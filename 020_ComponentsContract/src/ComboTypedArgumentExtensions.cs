/*
 * Extension methods that adapt combo-style typed arguments: they build a selection view model from
 * an argument's members, and they convert members and whole arguments from value type T to R.
 * Member conversion goes through Convert.ChangeType, and the argument conversion reuses it both
 * for its member list and for looking up a value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using HMI.Core.Utils;
using HMI.Core.ContractGeneration;
using TextResources;

namespace Components.Contract
{
    public static class ComboTypedArgumentExtensions
    {
        public static StandardComboViewModel<T> ToViewModel<T>(this IComboTypedArgument<T, IStandardComboMember<T>> self)
        {
            var items = new List<ComboViewModelItem<T>>();
            // Stays null when no member's value equals self.Value; if several members match, the
            // last one wins because each later match overwrites it.
            ComboViewModelItem<T> selected = null;
            foreach (var item in self.AllValues)
            {
                var viewModelItem = new ComboViewModelItem<T>(item.Name, item.Help, item.Value, item.ExtraInformation, null);
                if(Equals(item.Value, self.Value))
                {
                    selected = viewModelItem;
                }
                items.Add(viewModelItem);
            }

            return new StandardComboViewModel<T>(items, selected);
        }

        public static IStandardComboMember<R> Cast<T, R>(this IStandardComboMember<T> comboItem)
        {
            var toReturn = new StandardComboMember<R>();
            toReturn.Name = comboItem.Name;
            // Only Name and Value are carried over, so Help, Image and ExtraInformation keep their
            // defaults. The value goes through Convert.ChangeType, e.g. int 3 with R as double
            // becomes 3.0.
            toReturn.Value = (R)Convert.ChangeType(comboItem.Value, typeof (R));
            return toReturn;
        }

        /// <summary>
        /// Deferred: each enumeration converts the members of the source sequence again.
        /// </summary>
        private static IEnumerable<IStandardComboMember<R>> CastItems<T, R>(IEnumerable<IStandardComboMember<T>> items)
        {
            foreach (var item in items)
            {
                yield return item.Cast<T, R>();
            }
        }


        /// <summary>
        /// Only works when the argument is also a TypedArgument&lt;T&gt;, otherwise the cast
        /// throws. The value lookup matches the value passed in against the converted members, and
        /// returns null if no member matches it.
        /// </summary>
        public static IComboTypedArgument<R, IStandardComboMember<R>> Cast<T, R>(this IComboTypedArgument<T, IStandardComboMember<T>> self)
        {
            var typedSelf = (TypedArgument<T>)(object)self;
            return new ComboTypedArgument<R, IStandardComboMember<R>>(typedSelf.BaseArgument, typedSelf.TextResourceManager,
                (_, value) => self.AllValues.Select(x => x.Cast<T, R>()).FirstOrDefault(x => Equals(x.Value, value)),
                (_, member) => member.Value,
                CastItems<T, R>(self.AllValues));
        }
    }
}
