using DeviceModel;
using DeviceModel.LocalizationModel;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.DeviceModel.Utils;
using LogLibrary;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using TextResources;

namespace HMI.Runtime.DeviceModel
{
    /// <summary>
    /// Holds one catalogue per XML root element name, each mapping key IDs to texts. A lookup tries
    /// the current language, then the data model, then the "eng" catalogue, then the caller's
    /// default.
    /// </summary>
    public class TextTable : ITextTable
    {
        private const string EnglishShortcut = "eng";
        private const string ElementID = "ID";
        private const string ElementName = "Name";
        private const string PseudoTranslation = "_LANGUAGE";

        private IDictionary<string, IDictionary<string, string>> textCatalogues;
        private IDataManager model;

        public event LanguageChangedHandler LanguageChanged;
        private string currentLanguage;

        public TextTable(IDataManager model)
        {
            this.model = model;
            // The start language is the culture's three-letter ISO name. Catalogue root names must
            // use that same form to be found.
            currentLanguage = CultureInfo.CurrentCulture.ThreeLetterISOLanguageName;
            textCatalogues = new Dictionary<string, IDictionary<string, string>>();
        }

        public string CurrentLanguage
        {
            get { return currentLanguage; }
            set
            {
                // Any check should be already done by the caller!
                currentLanguage = value;
                // Copying the handler to a local keeps the null check and the call on the same
                // delegate, even if subscribers change in between.
                var handlerClone = LanguageChanged;
                if (handlerClone != null)
                    handlerClone();
            }
        }

        public string GetText(string key, string defaultText)
        {
            if (string.IsNullOrEmpty(key))
                return "";
            // Check if some values are cached. If they are enough, return required value(s)!
            var currentDictionary = GetDictionary(currentLanguage);
            // Only one leading '$' is removed. A key of just "$" becomes empty, so both catalogue
            // lookups are skipped, but the empty key still goes to the model.
            if (key.Length > 0 && key[0] == '$')
                key = key.Remove(0, 1);
            // Memory cached groups, check there.
            if (currentDictionary != null && key.Length > 0 && currentDictionary.ContainsKey(key))
                return currentDictionary[key];
            // ask from DB model
            var t = model.GetText(key, TextType.LABEL);
            // Only null from the model means "not found". An empty string from the model is
            // returned as the text.
            if (t != null)
                return t;

            // Default map data. E.g., symbols! (read only)
            currentDictionary = GetDictionary(EnglishShortcut);
            // No valid text, continue in another way...
            if (currentDictionary != null && key.Length > 0 && currentDictionary.ContainsKey(key))
                return currentDictionary[key];
            // This can be null if the caller passed null.
            return defaultText;
        }


        public void LoadFromResources(Stream[] streams)
        {
            for (var i = 0; i < streams.Length; i++)
                LoadFromStream(streams[i]);
        }

        private void LoadFromStream(Stream source)
        {
            var doc = ReadStreamAsXDocument(source);
            LoadFromDocument(doc);
        }

        private void LoadFromDocument(XDocument doc)
        {
            if (doc == null)
                return;

            var root = doc.Root;
            IDictionary<string, string> textTable = null;

            // The catalogue is named by the root element's local name. A later stream with the
            // same root merges into the existing table instead of replacing it.
            if (root.Name?.LocalName != null)
            {
                // Some chances to find a proper key
                if (textCatalogues.ContainsKey(root.Name.LocalName))
                {
                    // finding of an existing key is more probable
                    textTable = textCatalogues[root.Name.LocalName];
                }
                else
                {
                    if (root.Name != null && root.Name.LocalName != null)
                    {
                        // Make a new structure. False keys are not creatable since the structure is created at the first time a key is called.
                        textTable = new Dictionary<string, string>();
                        textCatalogues.Add(root.Name.LocalName, textTable);
                    }
                    else
                        return;
                }


                // Only direct children named "Key" are read. Entries without a non-empty ID and a
                // non-empty Name are silently skipped.
                var elements = root.Elements("Key");
                foreach (var key in elements)
                {
                    var idElement = key.Element(ElementID);
                    var nameElement = key.Element(ElementName);

                    // Some tests to ignore a key, section or entire file.
                    if (idElement == null)
                        continue;
                    if (string.IsNullOrEmpty(idElement.Value))
                        continue;
                    if (nameElement == null)
                        continue;
                    if (string.IsNullOrEmpty(nameElement.Value))
                        continue;

                    // For a duplicate ID, within one stream or across streams, the last loaded
                    // text wins.
                    if (textTable.ContainsKey(idElement.Value))
                        textTable[idElement.Value] = nameElement.Value;
                    else
                        textTable.Add(idElement.Value, nameElement.Value);
                }
            }
        }

        /// <summary>
        /// Disposing the StreamReader also closes the caller's stream. Malformed XML makes Parse
        /// throw, so this never returns null.
        /// </summary>
        private XDocument ReadStreamAsXDocument(Stream source)
        {
            // No chance to create required structure without any specified source
            using var stream = new StreamReader(source);
            // Text is always the valid way. XDocument is not.
            var result = stream.ReadToEnd();
            var doc = XDocument.Parse(result);

            return doc;
        }

        /// <summary>
        /// Returns null when no catalogue of that name has been loaded.
        /// </summary>
        private IDictionary<string, string> GetDictionary(string tableName)
        {
            IDictionary<string, string> currentDictionary = null;

            if (textCatalogues.ContainsKey(tableName))
                currentDictionary = textCatalogues[tableName];

            return currentDictionary;
        }
    }
}
