/*
 * Describes one category with its ID, ulong mask, text resources, icon and letter symbol, and the
 * event groups it reports as raised.
 */
using System.Collections.Generic;
using TextResources;

namespace NE107.Service.Contract.Model
{
    public interface ICategory
    {
        ulong ID { get; }
        ulong Mask { get; }
        string IconName { get; }
        ITextResource Label { get; }
        ITextResource Description { get; }
        string LetterSymbol { get; }
        IEnumerable<IEventGroup> RaisedGroups { get; }
    }
}
