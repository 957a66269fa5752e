/*
 * Loads translation tables from XML streams and looks up text by key for the current language,
 * with English as a fallback. LoadTranslation files each stream's entries under the root element's
 * local name, and GetTranslationsForLanguage finds a table by that name, so a root must be named
 * after its language code, such as eng. GetText asks FetchText for the current language first and
 * then for English.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using TextResources;

namespace Common.Translation
{
    public class TextTable : ITextTable
    {
        private const string English = "eng";
        private const string Key = "ID";
        private const string Value = "Name";

        private const string LanguageEntry = "_LANGUAGE";

        /// <summary>
        /// Outer key is a root element's local name; the inner map goes from entry ID to text.
        /// Streams with the same root name merge into one inner map.
        /// </summary>
        private IDictionary<string, IDictionary<string, string>> XmlTranslations;

        private string _currentLanguage;
        public string CurrentLanguage { get { return _currentLanguage; } set { _currentLanguage = value; } }

        /// <summary>
        /// Streams load in order, so a later stream overwrites earlier values for repeated IDs;
        /// malformed XML makes LoadXml throw and aborts construction.
        /// </summary>
        public TextTable(string currentLanguage, IEnumerable<Stream> textResources)
        {
            CurrentLanguage = currentLanguage;

            XmlTranslations = new Dictionary<string, IDictionary<string, string>>();

            foreach (var translationXmlStream in textResources)
            {
                { LoadTranslation(translationXmlStream); }
            }
        }

        private void LoadTranslation(Stream translationXmlStream)
        {
            XmlNode key;
            XmlNode value;
            var xmlDocument = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the XML are not fetched.
            xmlDocument.XmlResolver = null;
            XmlNode document;

            // Disposing the reader also closes the caller's stream.
            using (var sr = new StreamReader(translationXmlStream))
            {
                var xmlString = sr.ReadToEnd();
                xmlDocument.LoadXml(xmlString);
            }

            if (xmlDocument == null)
            {
                return;
            }

            document = xmlDocument.DocumentElement;

            IDictionary<string, string> documentTranslations = null;

            // LocalName drops any namespace prefix, so a prefixed root and an unprefixed root with
            // the same local name share one table.
            if (document.Name != null && document.LocalName != null && XmlTranslations.ContainsKey(document.LocalName))
            {
                documentTranslations = XmlTranslations[document.LocalName];
            }
            else if (document.Name != null && document.LocalName != null)
            {
                documentTranslations = new Dictionary<string, string>();
                XmlTranslations.Add(document.LocalName, documentTranslations);
            }
            else
            {
                return;
            }

            // Entries are read from directly under the root element, whatever its name.
            foreach (XmlNode entry in document.SelectNodes("Entry"))
            {
                key = entry.SelectSingleNode(Key);
                value = entry.SelectSingleNode(Value);

                if (key == null || value == null)
                {
                    continue;
                }

                if (string.IsNullOrEmpty(key.InnerText) || string.IsNullOrEmpty(value.InnerText))
                {
                    continue;
                }

                if (documentTranslations.ContainsKey(key.InnerText))
                {
                    documentTranslations[key.InnerText] = value.InnerText;
                }
                else
                {
                    documentTranslations.Add(key.InnerText, value.InnerText);
                }
            }
        }

        /// <summary>
        /// Example: "$OK" is looked up as "OK", and only one leading dollar sign is removed; a
        /// missing table, a null or empty key, or an unknown ID returns defaultText.
        /// </summary>
        private string FetchText(string language, string key, string defaultText)
        {
            string text = defaultText;
            var translations = GetTranslationsForLanguage(language);

            if (translations == null || key == null || key.Length == 0)
            {
                return text;
            }

            var keyCopy = key;
            if (keyCopy[0] == '$')
            {
                keyCopy = keyCopy.Remove(0, 1);
            }

            return text = !translations.ContainsKey(keyCopy) ? defaultText : translations[keyCopy];
        }

        public event LanguageChangedHandler LanguageChanged;

        /// <summary>
        /// FetchText returns defaultText for a missing key, so English is tried only when
        /// defaultText is null or empty: GetText("OK") falls back to eng, while GetText("OK", "Ok")
        /// returns "Ok".
        /// </summary>
        public string GetText(string key, string defaultText = "")
        {
            var text = FetchText(_currentLanguage, key, defaultText);

            if (string.IsNullOrEmpty(text))
            {
                text = FetchText(English, key, defaultText);
            }

            return text;
        }

        protected void InvokeLanguageChanged()
        {
            // The local copy keeps the delegate fixed if handlers unsubscribe meanwhile; listeners
            // run in subscription order, and an exception in one stops the rest.
            LanguageChangedHandler eventCopy = LanguageChanged;
            if (eventCopy == null)
            {
                return;
            }

            Delegate[] eventListeners = eventCopy.GetInvocationList();
            for (int index = 0; index < eventListeners.Length; index++)
            {
                Delegate item = eventListeners[index];
                var listener = (LanguageChangedHandler)item;
                listener();
            }
        }

        public virtual void LoadFromResources(Stream[] streams)
        {
        }

        /// <summary>
        /// Returns null when no stream had a root with this name; a null language makes the lookup
        /// throw ArgumentNullException.
        /// </summary>
        private IDictionary<string, string> GetTranslationsForLanguage(string language)
        {
            IDictionary<string, string> list = null;
            if (XmlTranslations.ContainsKey(language))
            {
                list = XmlTranslations[language];
            }
            return list;
        }

    }
}
