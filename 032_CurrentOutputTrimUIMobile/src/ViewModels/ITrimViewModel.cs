/*
 * Declares the read-only text and the one edit command that a trim view binds to, with the value
 * and its range held as strings.
 */
using System.Windows.Input;

namespace CurrentOutputTrim.UI.Mobile.ViewModels
{
    interface ITrimViewModel
    {
        string ValidRangeLabel { get; }
        string Unit { get; }
        string Description { get; }
        string Warning { get; }
        string TrimValueLabel { get; }
        string TrimValueString { get; }
        ICommand EditTrimValueCommand { get; }
        /// <summary>
        /// The range bounds are strings rather than numbers, so any numeric check needs parsing.
        /// </summary>
        string MinRange { get; }
        string MaxRange { get; }
    }
}
