/*
 * Keeps a row's two values as editable strings. The constructor renders both with toString at the
 * given input precision. FirstValue and SecondValue convert the current strings back with
 * fromString on every read, so edits to First or Second show up there. Subclasses set Validator.
 */
using FluentValidation;
using System;

namespace HMI.Controls.Mobile.Controls.Content.ViewModels.Table
{
    public class RowData<T> : IRowData
    {
        private readonly Func<string, T> fromString;

        public RowData(T first, T second, int inputPrecision, Func<string, T> fromString, Func<T, int, string> toString)
        {
            if (toString == null)
            {
                throw new ArgumentNullException(nameof(toString));
            }

            this.fromString = fromString ?? throw new ArgumentNullException(nameof(fromString));

            First = toString(first, inputPrecision);
            Second = toString(second, inputPrecision);
            InputPrecision = inputPrecision;
        }

        public IValidator Validator { get; protected set; }

        public int InputPrecision { get; private init; }

        public T FirstValue => fromString(First);

        public T SecondValue => fromString(Second);

        public string First { get; set; }

        public string Second { get; set; }
    }
}
