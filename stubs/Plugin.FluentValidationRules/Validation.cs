// Stand-in for the Plugin.FluentValidationRules package (not served): values that bindings edit and
// that take the failures of a FluentValidation result by property name.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using FluentValidation.Results;

namespace Plugin.FluentValidationRules
{
    /// <summary>
    /// A validated value; Name is the property name whose validation failures it takes.
    /// </summary>
    public interface IValidity
    {
        string Name { get; }

        object UntypedValue { get; }

        bool IsValid { get; }

        void Clear(bool onlyValidation = true);

        void ApplyFailures(IEnumerable<ValidationFailure> failures);
    }

    public class Validatable<T> : IValidity, INotifyPropertyChanged, System.IDisposable
    {
        T value;
        bool isValid = true;
        IReadOnlyList<string> errors = new List<string>();

        public Validatable(string name)
        {
            Name = name;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string Name { get; }

        public T Value
        {
            get => value;
            set
            {
                if (!EqualityComparer<T>.Default.Equals(this.value, value))
                {
                    this.value = value;
                    OnPropertyChanged();
                }
            }
        }

        object IValidity.UntypedValue => Value;

        /// <summary>
        /// Detaches every listener of the value.
        /// </summary>
        public void Dispose()
        {
            PropertyChanged = null;
        }

        /// <summary>
        /// True until a validation result has a failure for Name.
        /// </summary>
        public bool IsValid
        {
            get => isValid;
            private set
            {
                if (isValid != value)
                {
                    isValid = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Messages of the last applied failures for Name.
        /// </summary>
        public IReadOnlyList<string> Errors
        {
            get => errors;
            private set
            {
                errors = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Makes the value valid again; with onlyValidation false the value is reset too.
        /// </summary>
        public void Clear(bool onlyValidation = true)
        {
            Errors = new List<string>();
            IsValid = true;
            if (!onlyValidation)
            {
                Value = default;
            }
        }

        public void ApplyFailures(IEnumerable<ValidationFailure> failures)
        {
            var own = failures.Where(f => f.PropertyName == Name).Select(f => f.ErrorMessage).ToList();
            Errors = own;
            IsValid = own.Count == 0;
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// A group of validated values that a result is applied to, or cleared, together.
    /// </summary>
    public class Validatables
    {
        public Validatables(params IValidity[] validities)
        {
            Items = validities.ToList();
        }

        public IReadOnlyList<IValidity> Items { get; }

        public void Clear(bool onlyValidation = true)
        {
            foreach (var item in Items)
            {
                item.Clear(onlyValidation);
            }
        }

        /// <summary>
        /// Copies each value into the model's writable property of the same name.
        /// </summary>
        public void Populate<TModel>(TModel model)
        {
            foreach (var item in Items)
            {
                var property = typeof(TModel).GetProperty(item.Name);
                if (property != null && property.CanWrite)
                {
                    property.SetValue(model, item.UntypedValue);
                }
            }
        }
    }

    public class OverallValidationResult
    {
        public OverallValidationResult(bool isValidOverall, IEnumerable<ValidationFailure> errors = null)
        {
            IsValidOverall = isValidOverall;
            AllErrors = (errors ?? Enumerable.Empty<ValidationFailure>()).ToList();
        }

        /// <summary>
        /// Every failure of the validation result.
        /// </summary>
        public IReadOnlyList<ValidationFailure> AllErrors { get; }

        /// <summary>
        /// True only when the validation result had no failure at all.
        /// </summary>
        public bool IsValidOverall { get; }
    }

    /// <summary>
    /// Implemented by models that validate themselves into their validated values.
    /// </summary>
    public interface IValidate<T>
    {
        void SetupForValidation();

        void ClearValidation(string clearOptions = "");

        OverallValidationResult Validate(T model);
    }

    public static class ValidationResultExtensions
    {
        /// <summary>
        /// Each validated value takes the failures whose property name is its Name and is valid when
        /// there are none.
        /// </summary>
        public static OverallValidationResult ApplyResultsTo(this ValidationResult result, params IValidity[] validities)
        {
            foreach (var validity in validities)
            {
                validity.ApplyFailures(result.Errors);
            }

            return new OverallValidationResult(result.IsValid, result.Errors);
        }

        public static OverallValidationResult ApplyResultsTo(this ValidationResult result, Validatables validatables)
        {
            return result.ApplyResultsTo(validatables.Items.ToArray());
        }
    }
}
