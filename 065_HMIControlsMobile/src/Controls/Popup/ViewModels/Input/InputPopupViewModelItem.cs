/*
 * Base for the single entries shown in input popups. Each entry holds raw text in a Validatable
 * string, a validity flag, a placeholder, min/max label text, and the settings and localized-text
 * services. Callers use Validate, which stores the result of the overridable ValidateInternal in
 * IsValid. The base ValidateInternal always reports true. The generic subclass adds a typed Value
 * that only derived classes assign, and boxes it for code that sees only the non-generic type.
 */
using System;
using System.Windows.Input;
using HMI.Controls.Mobile.DataValidators;
using HMI.Controls.Mobile.Utils;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Plugin.FluentValidationRules;


namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Input
{
    public abstract class InputPopupViewModelItem : NotificationObject, IInputPopupViewModelItem
    {
        public virtual Keyboard InputStyle { get; protected set; } = Keyboard.Plain;
        /// <summary>
        /// This is the one holder of the entered text. Derived items read and write its Value and
        /// apply their validation results to it.
        /// </summary>
        public Validatable<string> ValidatableValue { get; } = new Validatable<string>("TextValue");
        protected readonly IAppSettingsService appSettingsService;
        protected readonly HMIControlsTextResources texts;

        public InputPopupViewModelItem(IAppSettingsService appSettingsService, HMIControlsTextResources texts)
        {
            // Null services are rejected here, so derived items can use appSettingsService and
            // texts without checks.
            this.appSettingsService = appSettingsService ?? throw new ArgumentNullException(nameof(appSettingsService));
            this.texts = texts ?? throw new ArgumentNullException(nameof(texts));
        }

        private string placeholder;
        public string Placeholder
        {
            get { return placeholder; }
            set { SetProperty(ref placeholder, value); }
        }

        public virtual object BoxedValue { get; set; }


        private bool isValid;
        public bool IsValid
        {
            get { return isValid; }
            set { SetProperty(ref isValid, value); }
        }

        public virtual string TextValue { get; set; }


        /// <summary>
        /// Clears the validation state of the validatable value.
        /// </summary>
        public void ClearValidation()
        {
            this.ValidatableValue.Clear(true);
        }


        public void Validate()
        {
            // Derived items also assign IsValid directly from ValidateInternal inside their own
            // setters. This method is the public way to rerun the same check.
            this.IsValid = ValidateInternal();
        }

        protected virtual bool ValidateInternal()
        {
            // Items without rules, such as a plain string entry, count as valid.
            return true;
        }

        private string minValueLabel;
        public virtual string MinValueLabel
        {
            get { return minValueLabel; }
            set { SetProperty(ref minValueLabel, value); }
        }

        private string maxValueLabel;
        public virtual string MaxValueLabel
        {
            get { return maxValueLabel; }
            set { SetProperty(ref maxValueLabel, value); }
        }
    }

    public abstract class InputPopupViewModelItem<T> : InputPopupViewModelItem
    {
        public InputPopupViewModelItem(IAppSettingsService appSettingsService, HMIControlsTextResources texts) : base(appSettingsService, texts)
        {
        }

        /// <summary>
        /// Only derived items assign Value, normally inside ValidateInternal, so it reflects the
        /// last validation run.
        /// </summary>
        public T Value { get; protected set; }

        public override object BoxedValue
        {
            get
            {
                T genVal = Value;
                // For value types such as int or double this test is always true, so Value is
                // returned boxed. The inherited BoxedValue is used only when T is a reference type
                // and Value is null. The setter is not overridden, so a value assigned to
                // BoxedValue is stored in the base and appears only in that case.
                if (genVal != null)
                    return genVal;
                else
                    return base.BoxedValue;
            }
        }

        private ICommand clearValidationCommand;
        public ICommand ClearValidationCommand
        {
            get
            {
                // The command is created on first read and then reused. It clears the same
                // validation state as ClearValidation.
                return clearValidationCommand ?? (clearValidationCommand = new Command(() => ValidatableValue.Clear(true)));
            }
        }
    }
}
