using System.Globalization;
using HMI.Controls.Mobile.Controls.Content;
using HMI.Controls.Mobile.Controls.Content.ViewModels;
using HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Mobile.Controls.Popup.Views.Picker;
using HMI.Controls.Mobile.DataValidators;
using HMI.Controls.Mobile.Formatters;
using HMI.Controls.Mobile.Parameters;
using HMI.Controls.Mobile.Services;
using HMI.Core.IoCContainer;
using HMI.Runtime.Mobile.Services;

namespace Controls.Tests
{
    public class PopupAndParameterTests : AppHarness
    {
        private ParameterViewModelFactory Factory => Resolve<ParameterViewModelFactory>();
        private Task<bool> Edit(IParameterViewModel parameter) => Resolve<ParameterEditor>().EditParameter(parameter);
        private static MultiInputPopupViewModel Input => (MultiInputPopupViewModel)Shown.BindingContext;

        // The tapped button's result comes back; a popup closed without one reports Discard.
        [Fact]
        public async Task ShowPopup_HandsBackTheTappedButton_AndDiscardWhenDismissed()
        {
            var popups = Resolve<IPopupService>();
            var shown = popups.ShowPopup(Resolve<PopupViewModel>());
            Tap(PopupResult.No);
            Assert.Equal(PopupResult.No, await shown);

            shown = popups.ShowPopup(Resolve<PopupViewModel>());
            await Shown.CloseAsync();
            Assert.Equal(PopupResult.Discard, await shown);
        }

        // An unsigned integer edits in a validatable entry bounded by the range: out of range it is
        // invalid with the validator's text and OK does nothing; in range OK writes the number.
        [Fact]
        public async Task UIntParameter_EntryRejectsOutOfRange_AndOkWritesAValidValue()
        {
            var parameter = Factory.CreateUIntParameter("Count", 12, "s", 10, 20, false);
            var edit = Edit(parameter);
            var value = ((UIntegerInputPopupViewModelItem)Input.Items.Single()).ValidatableValue;

            Type("25");
            Assert.False(value.IsValid);
            Assert.Equal(new[] { "The specified condition was not met for 'Text Value'." }, value.Errors);
            Tap(PopupResult.Yes);
            Assert.False(edit.IsCompleted);

            Type("15");
            Assert.True(value.IsValid);
            Assert.Empty(value.Errors);
            Tap(PopupResult.Yes);
            Assert.True(await edit);
            Assert.Equal(15u, parameter.Value);
        }

        // The app's number culture (German: decimal comma) rules the typed value, whatever the
        // phone's own culture: "1,5" is one and a half, within 0..10.
        [Fact]
        public async Task FloatParameter_ReadsTheTypedValueInTheAppsCulture()
        {
            var phone = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            try
            {
                Container.RegisterInstance(Fake<IAppSettingsService>.Of(("get_TranslationLanguage", "en"),
                    ("get_CurrentCulture", new CultureInfo("de-DE")), ("get_MaxDigits", 3)));
                var parameter = Factory.CreateFloatParameter("Level", 2, "m", 0, 10, false);
                var edit = Edit(parameter);

                Type("1,5");
                Assert.True(((FloatInputPopupViewModelItem)Input.Items.Single()).ValidatableValue.IsValid);
                Tap(PopupResult.Yes);

                Assert.True(await edit);
                Assert.Equal(1.5, parameter.Value);
            }
            finally
            {
                CultureInfo.CurrentCulture = phone;
            }
        }

        // The chart's time axis formats an hour-long span with the format it is given.
        [Fact]
        public void ChartTimeFormat_FormatsSpansOfHours()
        {
            var span = new TimeSpan(3, 25, 0);
            Assert.Equal("03h 25m", span.ToString(ChartFormatter.TimeFormat(span)));
        }

        // A string's range is its text length; the setter gets the confirmed text.
        [Fact]
        public async Task StringParameter_RangeBoundsTheLength_AndOkCallsTheSetter()
        {
            string written = null;
            var edit = Edit(Factory.CreateStringParameter("Tag", "ab", "", v => written = v, 2, 4));

            Type("abcde");
            Assert.False(Input.CommitEnabled);
            Type("abcd");
            Tap(PopupResult.Yes);

            Assert.True(await edit);
            Assert.Equal("abcd", written);
        }

        // A value list opens a picker on the current key; the picked key goes to the setter.
        [Fact]
        public async Task SelectionParameter_PicksFromItsOptions()
        {
            int written = 0;
            var parameter = Factory.CreateSelectionParameter("Mode", 2, new[] { (1, "one"), (2, "two"), (3, "three") }, v => written = v);
            var edit = Edit(parameter);
            var picker = (PickerViewModel<IntPickerViewModelItem>)Shown.BindingContext;
            Assert.Equal(2, picker.SelectedItem.Key);

            await ((PickerPopup)Shown).TapCommand.ExecuteAsync(picker.Items[2]);
            Tap(PopupResult.Yes);

            Assert.True(await edit);
            Assert.Equal(3, written);
            Assert.Equal("three", parameter.DisplayValue);
        }

        // The CSV options: the same character picked from the column list and from the decimal list
        // is no valid pair; differing characters are.
        [Fact]
        public void CsvOptions_EqualSeparatorsFromTheirOwnLists_AreNotValid()
        {
            var options = Resolve<CSVImportExportViewModel>();
            options.SelectedColumnSeparator = new SelectionItem { Text = ',' };
            options.SelectedDecimalSeparator = new SelectionItem { Text = ',' };
            Assert.False(options.IsValid);

            options.SelectedDecimalSeparator = new SelectionItem { Text = '.' };
            Assert.True(options.IsValid);
        }

        // An IP address may be IPv6, as the IP validation data's contract says.
        [Fact]
        public void IpValidator_TakesAnIPv6Address()
        {
            var ip = Fake<IIpValidationData>.Of(("get_TextValue", "2001:db8::1"), ("get_Ip", "2001:db8::1"));
            Assert.True(new Ipvalidator().Validate(ip).IsValid);
        }
    }
}
