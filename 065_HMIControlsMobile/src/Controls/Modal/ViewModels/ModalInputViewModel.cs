/*
 * View model for a modal text input that offers suggestions ranked against the current text.
 * Setting Text also raises a change notification for FilteredSuggestions. That list is recomputed
 * on every read: blank and duplicate suggestions are dropped, and when the text is not blank, the
 * text itself is added and the whole list is sorted with SmartComparer. Tapping a string
 * suggestion copies it into Text and then raises Dismissed.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Windows.Input;
using HMI.Controls.Mobile.Utils;
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Controls.Modal.ViewModels
{
    public class ModalInputViewModel : NotificationObject, IModalViewModel
    {
        private readonly IList<string> suggestions;
        private string text = string.Empty;

        #region Constructors

        public ModalInputViewModel(IList<string> suggestions, string currentText = "")
        {
            // Assigned before Text, because setting Text raises a notification for
            // FilteredSuggestions, which reads this list.
            this.suggestions = suggestions;
            Text = currentText;
        }
        #endregion

        #region Public Events

        public event EventHandler Dismissed;

        #endregion

        #region Public properties
        public string Placeholder { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                SetProperty(ref text, value);
                RaisePropertyChanged(nameof(FilteredSuggestions));
            }
        }

        public IList<string> FilteredSuggestions
        {
            get
            {
                var list = suggestions.Where(s => !string.IsNullOrWhiteSpace(s)).Distinct().ToList();
                if (string.IsNullOrWhiteSpace(Text))
                {
                    return list;
                }

                // The typed text is put in the list as an entry of its own; because duplicates are
                // removed before this step, text that equals a suggestion appears twice.
                var enter = new List<string> { Text }.Concat(list).ToList();
                enter.Sort(new SmartComparer(Text));
                return enter;
            }
        }

        public ICommand SuggestionTapped => new Command(item =>
        {
            if (item == null)
            {
                return;
            }

            // Items that are not strings are ignored. Text is set before Dismissed is raised, so
            // handlers read the chosen value.
            if (item is string s)
            {
                Text = s;
                RaisePropertyChanged(nameof(Text));
                Dismissed?.Invoke(this, EventArgs.Empty);
            }
        });
        #endregion

        #region Internal Classes

        /// <summary>
        /// Ranks strings by how well they match the lowercased target: empty strings come first,
        /// then case-insensitive prefix matches, then strings that only contain the target, then
        /// the rest, with ordinal comparison as the final tie-break.
        /// </summary>
        internal class SmartComparer : IComparer<string>
        {
            private readonly string target = string.Empty;

            public SmartComparer(string target)
            {
                this.target = (target ?? string.Empty).ToLower();
            }

            public int Compare(string x, string y)
            {
                if (string.IsNullOrEmpty(x) && string.IsNullOrEmpty(y))
                {
                    return 0;
                }

                if (string.IsNullOrEmpty(x))
                {
                    return -1;
                }

                if (string.IsNullOrEmpty(y))
                {
                    return 1;
                }

                var cx = int.MaxValue;
                var cy = int.MaxValue;

                var startX = MatchStart(x);
                // With target "ab", "AB" matches in full at equal length and gets rank 0.
                if (startX == x.Length && x.Length == target.Length)
                {
                    cx = 0;
                }
                else if (startX > 0)
                {
                    cx = startX;
                }
                else if (x.ToLower().Contains(target))
                {
                    // Decrementing from int.MaxValue ranks a string that contains the target ahead
                    // of one with no match.
                    cx--;
                }

                var startY = MatchStart(y);
                if (startY == y.Length && y.Length == startY)
                {
                    cy = 0;
                }
                else if (startY > 0)
                {
                    cy = startY;
                }
                else if (y.ToLower().Contains(target))
                {
                    cy--;
                }

                // When both strings share a prefix with the target, negating the lengths puts the
                // longer prefix first; with target "ab", "abc" (2) sorts before "ax" (1) because
                // -2 is less than -1.
                if (startY > 0 && startX > 0)
                {
                    (startY, startX) = (startY * -1, startX * -1);
                    return startX.CompareTo(startY);
                }

                if (cx != cy)
                {
                    return cx.CompareTo(cy);
                }

                return x.CompareTo(y);
            }

            /// <summary>
            /// Counts the leading characters that the lowercased string shares with the target,
            /// stopping at the first difference; "abd" against "abc" gives 2.
            /// </summary>
            private int MatchStart(string x)
            {
                var cnt = 0;
                var lower = x.ToLower();
                for (int i = 0; i < Math.Min(target.Length, x.Length); i++)
                {
                    if (lower[i] != target[i])
                    {
                        break;
                    }
                    cnt++;
                }

                return cnt;
            }
        }

        #endregion
    }
}
