/*
 * Drives the popup that edits or adds one table row. A caller sets the labels and Data, which
 * copies the row's text into the two Validatables the view edits. ValidateCommand runs the row's
 * own validator, applies its results to those two fields, and turns commit on or off according to
 * the outcome. Type switches the title and negative button between editing and adding, and the
 * constructor defaults to Edit.
 */
using FluentValidation.Results;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Plugin.FluentValidationRules;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;

namespace HMI.Controls.Mobile.Controls.Content.ViewModels.Table
{
    [SuppressMessage("Performance", "CA1812:Nicht verwendete interne Klassen suchen", Justification = "Class is used by HMIControls dependency injection")]
    public class RowPopupViewModel : PopupViewModel, IValidate<RowPopupViewModel>
    {
        private readonly HMIControlsTextResources texts;
        private RowPopupViewModelType type;
        private IRowData data;
        private string firstValueLabel = "";
        private string secondValueLabel = "";

        /// <summary>
        /// Each command is created on first access and cached, so bindings get the same instance
        /// every time.
        /// </summary>
        private Command clearSecondValueValidation;
        private Command clearFirstValueValidation;
        private Command validateCommand;

        public enum RowPopupViewModelType
        {
            Edit,
            AddNew
        }

        public RowPopupViewModel(HMIControlsTextResources texts)
        {
            this.texts = texts ?? throw new ArgumentNullException(nameof(texts));
            PositiveButtonText = texts.Texts.PopupSaveButtonText.Value;
            CancelButtonText = texts.Texts.PopupCancelButtonText.Value;
            // These names match the First and Second properties that the row validators check.
            FirstValue = new Validatable<string>("First");
            SecondValue = new Validatable<string>("Second");
            Type = RowPopupViewModelType.Edit;
        }

        public RowPopupViewModelType Type
        {
            get => type;
            // Edit offers Delete in red as the negative button, while AddNew blanks that button's
            // text.
            set
            {
                switch (value)
                {
                    case RowPopupViewModelType.Edit:
                        DialogTitle = texts.Texts.EditTableItem.Value;
                        NegativeButtonText = texts.Texts.PopupDeleteButtonText.Value;
                        NegativeButtonTextColor = Colors.Red;
                        break;
                    case RowPopupViewModelType.AddNew:
                        DialogTitle = texts.Texts.AddTableItem.Value;
                        NegativeButtonText = string.Empty;
                        break;
                }
            }
        }

        public IRowData Data
        {
            get => data;
            // The value must not be null, because its First and Second are read straight away to
            // seed the two fields.
            set
            {
                SetProperty(ref data, value);
                FirstValue.Value = Data.First;
                SecondValue.Value = Data.Second;
            }
        }

        public string FirstValueLabel
        {
            get => firstValueLabel;
            set => SetProperty(ref firstValueLabel, value);
        }

        public Validatable<string> FirstValue { get; }

        public string SecondValueLabel
        {
            get => secondValueLabel;
            set => SetProperty(ref secondValueLabel, value);
        }

        public Validatable<string> SecondValue { get; }

        public void SetupForValidation()
        {
        }

        public void ClearValidation(string clearOptions = "")
        {
        }

        public OverallValidationResult Validate(RowPopupViewModel model)
        {
            // Validates model.Data through the row's own Validator, so the rules depend on the row
            // type, such as FloatValidator for FloatRowData.
            ValidationResult result = Data.Validator.Validate(new FluentValidation.ValidationContext<IRowData>(model.Data));
            // The results are applied to FirstValue and SecondValue, and the combined outcome is
            // returned.
            OverallValidationResult overallResult = result.ApplyResultsTo(new Validatables(FirstValue, SecondValue));
            return overallResult;
        }

        public Command ClearSecondValueValidation
        {
            get => clearSecondValueValidation ??= new Command(() =>
            {
                // Clears validation only for an empty field, leaving any errors on non-empty text
                // in place.
                if (string.IsNullOrEmpty(SecondValue.Value))
                {
                    SecondValue.Clear(true);
                }
            });
        }

        public Command ClearFirstValueValidation
        {
            get => clearFirstValueValidation ??= new Command(() =>
            {
                if (string.IsNullOrEmpty(FirstValue.Value))
                {
                    FirstValue.Clear(true);
                }
            });
        }

        public ICommand ValidateCommand
        {
            get => validateCommand ??= new Command(() =>
            {
                // CommitEnabled follows the overall outcome, so a later successful validation
                // re-enables committing.
                OverallValidationResult overallResult = Validate(this);
                if (overallResult.IsValidOverall)
                {
                    CommitEnabled = true;
                }
                else
                {
                    CommitEnabled = false;
                }
            });
        }
    }
}
