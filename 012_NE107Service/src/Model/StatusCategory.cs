/*
 * Wraps a payload category as an ICategory: the id, mask, icon name, label, description and letter
 * symbol are read through from the wrapped category on each access. RaisedGroups is the one value
 * held by the wrapper itself and is set from outside.
 */
using NE107.Service.Contract.Model;
using System.Collections.Generic;

using TextResources;

namespace NE107.Service.Model {
    public class StatusCategory : ICategory {
        readonly NE107.Lib.Payload.Components.Category category;
        /// <summary>
        /// Null until the setter is called; the constructor does not fill it and the wrapped
        /// category does not supply it.
        /// </summary>
        IEnumerable<IEventGroup> raisedGroups;
        public StatusCategory(NE107.Lib.Payload.Components.Category category) {
            this.category = category;
        }
        public ulong ID {
            get {
                return category.Id;
            }
        }
        public ulong Mask {
            get {
                return category.Mask;
            }
        }
        public string IconName {
            get {
                return category.IconName;
            }
        }
        public ITextResource Label {
            get {
                return category.Label;
            }
        }
        public ITextResource Description {
            get {
                return category.Description;
            }
        }
        public string LetterSymbol {
            get {
                return category.LetterSymbol;
            }
        }
        public IEnumerable<IEventGroup> RaisedGroups {
            get {
                return raisedGroups;
            }
            // Stores the given enumerable reference as is, so a lazy sequence is enumerated again
            // each time a caller reads it.
            set {
                raisedGroups = value;
            }
        }
    }
}
