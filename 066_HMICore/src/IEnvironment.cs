/*
 * Exposes the host environment: application and user paths, product and vendor identity, language
 * and culture, user level, settings storage, message boxes, information sets, licensing, message
 * dispatching and logging. Language-change listeners are added and removed here, and
 * ChangeLanguage returns an IDisposable.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using TextResources;

namespace HMI.Core
{
    public interface IEnvironment
    {
        string AppPath { get; }

        string AppDataPath { get; }

        string AppGroupDataPath { get; }

        string LicenseBackupFolderPath { get; }

        string UserDataPath { get; }

        string ProductGuid { get; }

        string ProductName { get; }

        string ProductVersion { get; }

        string Vendor { get; }

        string SystemTag { get; }

        string DtmInstanceGuid { get; }

        string Language { get; }

        CultureInfo Culture { get; }

        int UserLevel { get; }

        void TraceMessage(Severity severity, string message);

        /// <summary>
        /// Settings travel as lists of name-value pairs, and SaveSettings returns a bool.
        /// </summary>
        List<NameValuePair> LoadSettings();

        bool SaveSettings(List<NameValuePair> settings);

        string SettingsPath { get; }

        string VersionInformationName { get; }

        /// <summary>
        /// Takes the button, icon and default-button enums and returns a ShowMessageDialogResult.
        /// </summary>
        ShowMessageDialogResult ShowMessage(
            string message,
            string caption,
            ShowMessageDialogButtons buttons,
            ShowMessageDialogIcon icon,
            ShowMessageDialogDefaultButton defaultButton);

        bool PrivateDialogEnabled { get; }

        /// <summary>
        /// Both information set calls return, per string key, a nested string-to-string dictionary;
        /// the second is the localized variant.
        /// </summary>
        IDictionary<string, IDictionary<string, string>> GetInformationSet(string key);

        IDictionary<string, IDictionary<string, string>> GetInformationSetLocalized(string key);

        IMessageDispatcher MessageDispatcher { get; set; }

        void SetLicenseManager(ILicenseManager licenseManager);

        void AddLanguageChangedListener(ILanguageChangedListener listener);

        void RemoveLanguageChangedListener(ILanguageChangedListener listener);

        /// <summary>
        /// Takes a three-letter language name.
        /// </summary>
        IDisposable ChangeLanguage(string threeLetterLanguageName);

        LogLibrary.ILogger Logger { get; }

        void RefreshDtmUI();
    }
}
