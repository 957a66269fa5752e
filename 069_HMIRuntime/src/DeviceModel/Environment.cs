/*
 * Acts as the runtime environment that presentation code queries for parameter data, language
 * state and data-model update notifications. The data manager is never stored: every read of Model
 * asks the resolver delegate again. GetInformationSetLocalized turns a parameter's enum value list
 * into per-entry text dictionaries in the current culture. ChangeLanguage hands a culture switch
 * to TransientChange, and that switch notifies listeners registered through
 * AddLanguageChangedListener. External data-model updates are passed to the main-thread invoker
 * before the event is raised.
 */
using DeviceModel;
using DeviceModel.GenericDeviceModel;
using DeviceModel.LocalizationModel;
using DeviceModel.ParameterModel.Interfaces;
using DeviceModel.ParameterModel.ScalarParameter;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.DeviceModel.Utils;
using LogLibrary;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TextResources;

namespace HMI.Runtime.DeviceModel
{
    public class Environment : IEnvironment, IDataModelBackend
    {
        public IDataManager Model
        {
            // Calls the resolver on every read and caches nothing. GetInformationSetLocalized
            // dereferences the result directly, so the delegate must return a non-null manager by
            // the time that method runs.
            get { return _modelResolver?.Invoke(); }
        }
        #region Fields

        private readonly IRuntimeSettings _runtimeSettings;

        private readonly IMainThreadInvoker _mainThreadInvoker;

        /// <summary>
        /// Used as its own lock object, so adding, removing and notifying listeners never overlap
        /// across threads.
        /// </summary>
        private List<ILanguageChangedListener> _languageChangedListeners = new List<ILanguageChangedListener>();

        /// <summary>
        /// These five strings are the keys of every inner dictionary built by
        /// GetInformationSetLocalized.
        /// </summary>
        private const string StrClassValue = "Value";
        private const string StrClassName = "Name";
        private const string StrClassHelp = "Help";
        private const string StrClassImage = "Image";
        private const string StrClassExtraInfo = "ExtraInformation";

        private readonly Func<IDataManager> _modelResolver;

        #endregion

        #region Constructor

        public Environment(Func<IDataManager> modelResolver,
                           global::HMI.Core.MessageDispatcher messageDispatcher,
                           IRuntimeSettings runtimeSettings,
                           IMainThreadInvoker mainThreadInvoker,
                           ILogger logger)
        {
            // Each dependency is checked before it is stored. A null argument throws before any
            // later field is set.
            if (runtimeSettings == null) { throw new ArgumentNullException(nameof(runtimeSettings)); }
            _runtimeSettings = runtimeSettings;

            if (mainThreadInvoker == null) { throw new ArgumentNullException(nameof(mainThreadInvoker)); }
            _mainThreadInvoker = mainThreadInvoker;

            if (logger == null) { throw new ArgumentNullException(nameof(logger)); }
            Logger = logger;

            if (modelResolver == null) { throw new ArgumentNullException(nameof(modelResolver)); }
            _modelResolver = modelResolver;

            if (messageDispatcher == null) { throw new ArgumentNullException(nameof(messageDispatcher)); }
            MessageDispatcher = messageDispatcher;

            // Sets a static delegate that wraps a string in a LocalizedText. It applies
            // process-wide, and every new Environment sets it again.
            EnumFieldConverter<string>.EqualityComparer<ITextResource>.ConvertFrom = (feq) => new LocalizedText { Value = feq };
        }


        #endregion

        #region IEnvironment

        /// <summary>
        /// Builds an outer dictionary keyed by the Id of each enum entry, with an inner dictionary
        /// per entry. For example, an entry with key 3, label "On" and help "Switch on" yields an
        /// outer key of that entry's Id. Its inner dictionary holds Value "3", Name "On", Help
        /// "Switch on", Image set to the entry's image string, and ExtraInformation left empty.
        /// </summary>
        public IDictionary<string, IDictionary<string, string>> GetInformationSetLocalized(string key)
        {
            var dic = new Dictionary<string, string>();
            var result = new Dictionary<string, IDictionary<string, string>>();

            IParameter cparam = (Model.GetModelItem(key) as IParameter);
            // Only value lists, bit lists and toggles carry enum entries. A missing item, a
            // non-parameter item, a missing format info or any other format type logs an error and
            // returns an empty dictionary.
            if (cparam == null || cparam.GenericFormatInfo == null || (cparam.GenericFormatInfo.FormatType != FormatType.ValueList
                                                                       &&
                                                                       cparam.GenericFormatInfo.FormatType != FormatType.BitList
                                                                       &&
                                                                       cparam.GenericFormatInfo.FormatType != FormatType.Toggle))
            {
                Logger.Error("Expected enum information for item " + key + " but no information received.");
                return result;
            }

            var enums = cparam.GenericFormatInfo.GetValueList(out var dataType);

            string strValue = string.Empty;
            string strHelp = string.Empty;

            // A null value list returns an empty dictionary without logging, unlike the earlier
            // rejection path.
            if (enums != null)
            {
                foreach (var en in enums)
                {
                    // All five keys start as empty strings, so callers can index any of them
                    // without a lookup failure. Only ExtraInformation stays empty.
                    dic = new Dictionary<string, string>{{StrClassValue, ""},
                                                         {StrClassName, ""},
                                                         {StrClassHelp, ""},
                                                         {StrClassImage, ""},
                                                         {StrClassExtraInfo, ""}};
                    // The dictionary is filled after it is added, which works because the outer
                    // entry holds the same reference. A duplicate Id makes Add throw, and an entry
                    // value that is not a BasicModelItem makes the cast throw.
                    result.Add(((BasicModelItem)en.Value).Id, dic);
                    // Both texts use the two-letter code of the current Culture, so the result
                    // changes after ChangeLanguage.
                    strValue = en.Value.GetText(TextType.LABEL, Culture.TwoLetterISOLanguageName, "-");
                    strHelp = en.Value.GetText(TextType.HELP, Culture.TwoLetterISOLanguageName, "-");
                    dic[StrClassValue] = en.Key.ToString();
                    dic[StrClassName] = strValue;
                    dic[StrClassHelp] = strHelp;
                    dic[StrClassImage] = en.Value.ImageString;
                }

            }
            return result;
        }
        /// <summary>
        /// Both properties read the settings on every access, so they reflect the latest culture
        /// switch.
        /// </summary>
        public string Language => _runtimeSettings.TranslationLanguage;
        public CultureInfo Culture => _runtimeSettings.CurrentCulture;
        // private dialog on PC is not supported yet, not needed
        public bool PrivateDialogEnabled => false;
        // user level is not used on PC, setting ignored
        public int UserLevel { get; set; }
        public ILogger Logger { get; set; }
        public string AppPath => string.Empty;
        public string AppDataPath { get; set; }
        public string SystemTag
        {
            get { throw new NotImplementedException(); }
        }
        public string SettingsPath
        {
            get { throw new NotImplementedException(); }
        }
        public string VersionInformationName
        {
            get { throw new NotImplementedException(); }
        }
        public IMessageDispatcher MessageDispatcher { get; set; }
        public string LicenseBackupFolderPath
        {
            get { throw new NotImplementedException(); }
        }

        public string DTMGuid
        {
            get { throw new NotImplementedException(); }
        }

        public string UserDataPath
        {
            get { throw new NotImplementedException(); }
        }

        public string ProductGuid
        {
            get { throw new NotImplementedException(); }
        }

        public string ProductName { get; set; }
        public string ProductVersion { get; set; }

        public string Vendor
        {
            get { throw new NotImplementedException(); }
        }

        public string DtmInstanceGuid
        {
            get { throw new NotImplementedException(); }
        }

        public string AppGroupDataPath
        {
            get { throw new NotImplementedException(); }
        }

        public IDictionary<string, IDictionary<string, string>> GetInformationSet(string key)
        {
            throw new NotImplementedException();
        }

        public List<NameValuePair> LoadSettings()
        {
            throw new NotImplementedException();
        }

        public bool SaveSettings(List<NameValuePair> settings)
        {
            throw new NotImplementedException();
        }

        public global::HMI.Core.ShowMessageDialogResult ShowMessage(string message, string caption, global::HMI.Core.ShowMessageDialogButtons buttons, global::HMI.Core.ShowMessageDialogIcon icon, ShowMessageDialogDefaultButton defaultButton)
        {
            throw new NotImplementedException();
        }

        public void TraceMessage(Severity severity, string message)
        {
            throw new NotImplementedException();
        }

        public void SetLicenseManager(ILicenseManager licenseManager)
        {
            throw new NotImplementedException();
        }

        #endregion

        #region Language handling

        public IDisposable ChangeLanguage(string threeLetterLanguageName)
        {
            // Matches only neutral cultures by their three-letter ISO name. For example, "deu"
            // finds the neutral German culture "de".
            var cultureInfo = CultureInfo.GetCultures(CultureTypes.NeutralCultures).FirstOrDefault(c => (c.ThreeLetterISOLanguageName == threeLetterLanguageName));

            // An unknown name is logged and replaced by the current culture, so the returned
            // change still applies but leaves the language as it was.
            if (cultureInfo == null)
            {
                Logger.Error("Selected Language is not supported: " + threeLetterLanguageName);
                cultureInfo = Culture;
            }

            // The delegate given to TransientChange applies the given culture and returns the
            // culture it replaced.
            return new TransientChange<CultureInfo>(cultureInfo, (feq) =>
            {
                var oldCulture = _runtimeSettings.CurrentCulture;
                _runtimeSettings.CurrentCulture = feq;
                // Reads the two-letter translation language only after the new culture has been
                // stored in the settings.
                DataManager.SelectedLanguageCode = _runtimeSettings.TwoLetterTranslationLanguage;
                // Listeners run while the lock is held. Adding or removing a listener from inside
                // OnLanguageChanged on the same thread would therefore modify the list during
                // enumeration.
                lock (_languageChangedListeners)
                {
                    foreach (var ele in _languageChangedListeners)
                    {
                        ele.OnLanguageChanged();
                    }
                }
                return oldCulture;
            });
        }

        public void AddLanguageChangedListener(ILanguageChangedListener listener)
        {
            // Null is rejected, but duplicates are not. A listener added twice is notified twice.
            if (listener == null)
            {
                throw new ArgumentNullException(nameof(listener));
            }
            lock (_languageChangedListeners)
            {
                _languageChangedListeners.Add(listener);
            }
        }

        public void RemoveLanguageChangedListener(ILanguageChangedListener listener)
        {
            if (listener == null)
            {
                throw new ArgumentNullException(nameof(listener));
            }
            lock (_languageChangedListeners)
            {
                // Compares by reference, ignoring any Equals override, and removes every
                // registration of that listener. An unknown listener changes nothing.
                _languageChangedListeners.RemoveAll((feq) => (object.ReferenceEquals(feq, listener)));
            }
        }
        #endregion

        #region IDataModelBackend
        public void AddDataModelUpdateListener(IDataModelUpdateListener dataModelListener)
        {
            throw new NotImplementedException();
        }
        public event EventHandler<DataModelUpdatedEventArgs> DataModelUpdatedFromExternalSource;

        public void RaiseDataModelUpdatedFromExternalSource(IArgument[] arguments, string language)
        {
            // The work is handed to the main-thread invoker, so handlers run there. The event's
            // subscriber list is read when the delegate runs, not when this method is called.
            _mainThreadInvoker.BeginInvokeOnMainThread(() =>
            {
                // Every update raised here is tagged with the General reason, and the caller's
                // arguments and language are passed through unchanged.
                var eventArgs = new DataModelUpdatedEventArgs(arguments, language, DataModelUpdateReason.General);
                DataModelUpdatedFromExternalSource?.Invoke(this, eventArgs);
            });
        }
        #endregion
        #region Dtm

        public void RerfeshDtmUI()
        {
            throw new NotImplementedException();
        }

        public void RefreshDtmUI()
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
