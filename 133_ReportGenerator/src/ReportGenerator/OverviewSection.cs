/*
 * Holds heading data and the heading-related report actions. HeadingEntry computes hierarchical
 * section numbers from the headings already numbered and a shared counter array indexed by depth.
 * Entries must therefore be numbered one at a time, in document order, with the same array. The
 * element classes only forward a stored heading, or an overview or table-of-contents marker, to
 * the builder when they are replayed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ReportGenerator
{
    internal class HeadingEntry
    {
        /// <summary>
        /// True when the numeric heading level is 3 or less.
        /// </summary>
        public readonly bool IsTopLevel;

        public string Label { get; set; }
        public string Title { get; set; }
        public int Level { get; set; }
        public string NumberPrefix { get; set; }
        public string NumberText { get; set; }
        public int Index { get; set; }

        public HeadingEntry(string label, string title, HeadingLevel headingLevel)
        {
            Label = label;
            Title = title;
            Level = (int)headingLevel;
            IsTopLevel = IsTopLevelHeading(headingLevel);
        }

        /// <summary>
        /// Sets Index, NumberPrefix and NumberText from the earlier entries. It does not add itself
        /// to headings, so the caller must append it before numbering the next entry. A lower Level
        /// value is higher in the hierarchy.
        /// </summary>
        public void AssignNumbers(List<HeadingEntry> headings, int[] numberingCounters)
        {
            string number;
            string prefix;
            int depth;

            // The first heading gets depth 1 with its counter restarted at 1, whatever its level.
            if (headings.Count == 0)
            {
                depth = 1;
                numberingCounters[depth] = 1;
                prefix = string.Empty;
                number = StringLookup.GetLocalizedString(28680);
            }
            else
            {
                HeadingEntry last = headings[headings.Count - 1];
                // A deeper heading than the previous one goes one depth below it, restarts that
                // depth's counter at 1 and takes the previous number as its prefix. For example,
                // after a depth-1 heading, the next deeper heading gets depth 2 and
                // numberingCounters[2] = 1.
                if (Level > last.Level)
                {
                    // Depth grows by one per nesting step, so numberingCounters must be longer
                    // than the deepest nesting reached, or this throws IndexOutOfRangeException.
                    depth = last.Index + 1;
                    numberingCounters[depth] = 1;
                    prefix = last.NumberText ?? string.Empty;
                    number = last.NumberText + StringLookup.GetLocalizedString(28680);
                }
                else if (Level == last.Level)
                {
                    // A heading at the same level keeps the same depth and advances its counter,
                    // for example numberingCounters[1] going from 1 to 2 for a second sibling. It
                    // is formatted with the shared prefix.
                    depth = last.Index;
                    numberingCounters[depth]++;
                    prefix = last.NumberPrefix ?? string.Empty;
                    number = string.Format(StringLookup.GetLocalizedString(28683), last.NumberPrefix, numberingCounters[depth]);
                }
                else
                {
                    // A shallower heading continues numbering under the nearest earlier heading
                    // with a lower Level, incrementing rather than resetting that depth's counter.
                    // If there is no such heading, it falls back to depth 1 and formats the
                    // counter alone.
                    HeadingEntry parent = headings.LastOrDefault(IsHigherLevel);
                    if (parent != null)
                    {
                        depth = parent.Index + 1;
                        numberingCounters[depth]++;
                        prefix = parent.NumberText ?? string.Empty;
                        number = string.Format(StringLookup.GetLocalizedString(28683), parent.NumberText, numberingCounters[depth]);
                    }
                    else
                    {
                        depth = 1;
                        numberingCounters[depth]++;
                        prefix = string.Empty;
                        number = string.Format(StringLookup.GetLocalizedString(28691), numberingCounters[depth]);
                    }
                }
            }

            Index = depth;
            NumberPrefix = prefix;
            NumberText = number;
        }

        private bool IsTopLevelHeading(HeadingLevel headingLevel)
        {
            return (int)headingLevel <= 3;
        }
        
        private bool IsHigherLevel(HeadingEntry h)
        {
            return h.Level < Level;
        }
    }

    internal class HeadingElement : IReportAction
    {
        public readonly HeadingLevel Level;
        public readonly string Text;

        public HeadingElement(HeadingLevel headingLevel, string text)
        {
            Level = headingLevel;
            Text = text;
        }

        public void Invoke(IReportBuilder reportBuilder)
        {
            reportBuilder.AddHeading(Level, Text);
        }
    }

    internal class OverviewStartElement : IReportAction
    {
        public void Invoke(IReportBuilder reportBuilder)
        {
            reportBuilder.AddBeginningOfOverviewSection();
        }
    }

    internal class OverviewEndElement : IReportAction
    {
        public void Invoke(IReportBuilder reportBuilder)
        {
            reportBuilder.AddEndingOfOverviewSection();
        }
    }

    internal class TableOfContentsElement : IReportAction
    {
        public void Invoke(IReportBuilder reportBuilder)
        {
            reportBuilder.AddTableOfContents();
        }
    }
}
