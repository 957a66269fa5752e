/*
 * Represents one table row of two optional doubles and edits it through a popup. EditValue packs
 * the current values into a FloatRowData and hands it to a RowPopupViewModel shown in a
 * RowPopupView. It then turns the popup result into an EditAction for the caller: new values,
 * deletion or nothing. The display strings format the values with the app's decimal setting.
 */
using HMI.Controls.Mobile.Controls.Content.Views.Table;
using HMI.Controls.Mobile.Services;
using HMI.Controls.Mobile.Utils;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.Mobile.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
namespace HMI.Controls.Mobile.Controls.Content.ViewModels.Table
{
    [SuppressMessage("Performance", "CA1812:Nicht verwendete interne Klassen suchen", Justification = "Class is used for creating new options")]
    internal class RowViewModel : NotificationObject, IRowViewModel
    {
        private readonly HMIControlsTextResources texts;
        private readonly IAppSettingsService settingsService;
        private readonly IPopupService popupService;

        private double? firstValue;
        private double? secondValue;
        private bool isValid = true;

        public RowViewModel(HMIControlsTextResources texts, IAppSettingsService settingsService, IPopupService popupService)
        {
            this.texts = texts ?? throw new ArgumentNullException(nameof(texts));
            this.settingsService = settingsService ?? throw new ArgumentNullException(nameof(settingsService));
            this.popupService = popupService ?? throw new ArgumentNullException(nameof(popupService));
        }

        public double? FirstValue
        {
            get => firstValue;
            set => SetProperty(ref firstValue, value, nameof(FirstDisplayValue));
        }

        /// <summary>
        /// Gives empty text for a missing value and otherwise fixed-point text with the configured
        /// decimals; for example, 2.5 with 3 decimals gives '2.500'. It uses 2 decimals when the
        /// setting yields null.
        /// </summary>
        public string FirstDisplayValue => FirstValue != null ? FirstValue.Value.ToString($"F{settingsService?.FloatingPointDecimals ?? 2}") : "";

        public double? SecondValue
        {
            get => secondValue;
            set => SetProperty(ref secondValue, value, nameof(SecondDisplayValue));
        }

        public string SecondDisplayValue => SecondValue != null ? SecondValue.Value.ToString($"F{settingsService?.FloatingPointDecimals ?? 2}") : "";

        public bool IsValid
        {
            get => isValid;
            set => SetProperty(ref isValid, value);
        }

        internal enum EditAction
        {
            None,
            ValuesChanged,
            Delete
        }

        public async Task<EditAction> EditValue(string firstValueLabel, string secondValueLabel)
        {
            // Missing values start the editor at 0.
            double newFirstValue = FirstValue.HasValue ? FirstValue.Value : 0;
            double newSecondValue = SecondValue.HasValue ? SecondValue.Value : 0;

            // MaxDigits serves as the input precision, which limits both the decimal places the
            // validator accepts and the digits shown initially.
            var rowData = new FloatRowData(newFirstValue, newSecondValue, settingsService.MaxDigits);
            var model = DependencyService.Resolve<RowPopupViewModel>();
            model.FirstValueLabel = firstValueLabel;
            model.SecondValueLabel = secondValueLabel;
            // Setting Data copies the row's text into the popup's fields.
            model.Data = rowData;

            PopupResult popupResult = await popupService.ShowPopup(new RowPopupView(model));
            switch (popupResult)
            {
                case PopupResult.Yes:
                    // Values are parsed back from the row's current text, and text that does not
                    // parse becomes NaN.
                    FirstValue = rowData.FirstValue;
                    SecondValue = rowData.SecondValue;
                    return EditAction.ValuesChanged;
                // No maps to deletion, and any other result leaves the row unchanged.
                case PopupResult.No:
                    return EditAction.Delete;
                default:
                    return EditAction.None;
            }
        }
    }
}
