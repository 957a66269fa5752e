/*
 * One row of the login history list: the login time, whether it succeeded and whether it is the
 * current login, with the localized label shown for the current marker; TimeString joins the
 * culture's short date and the 24-hour time with a bar, so a login at 2:05 pm ends in " | 14:05".
 */
using System;
using DeviceInfo.UI.Mobile.Internationalization;

namespace DeviceInfo.UI.Mobile.ViewModels
{
    public class LoginHistoryEntryViewModel
    {
        private DeviceInfo.UI.Mobile.Internationalization.DeviceInfoUIMobileTexts texts;

        public LoginHistoryEntryViewModel(DeviceInfo.UI.Mobile.Internationalization.DeviceInfoUIMobileTexts texts)
        {
            this.texts = texts;
        }

        internal System.DateTime Date { get; set; }

        public string TimeString
        {
            get
            {
                return Date.ToShortDateString() + " | " + Date.ToString("HH:mm");
            }
        }

        public bool IsSuccessful { get; set; }

        public bool IsCurrent { get; set; }

        public string CurrentText
        {
            get
            {
                return texts.LblCurrent.Value;
            }
        }
    }
}
