/*
 * Immutable description of a prompt shown to the user: titles, message and text, an extra integer
 * and a list of selectable options, each pairing an integer id with its text.
 */
using System.Collections.Generic;

namespace OpticheckDiagnosis.TestFramework
{
    public class Option
    {
        public int Id { get; }

        public string Text { get; }

        public Option(int id, string text)
        {
            Id = id;
            Text = text;
        }
    }

    public class InputData
    {
        public InputData(string title, string subTitle, string message, string text, int extraInfromation, List<Option> options)
        {
            Title = title;
            SubTitle = subTitle;
            Message = message;
            Text = text;
            ExtraInformation = extraInfromation;
            // The list is stored by reference, not copied, so later changes to the caller's list
            // show through Options.
            Options = options;
        }

        public string Title { get; }

        public string SubTitle { get; }

        public string Message { get; }

        public string Text { get; }

        public int ExtraInformation { get; }

        public List<Option> Options { get; }
    }
}
