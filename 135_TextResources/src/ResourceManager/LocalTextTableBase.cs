/*
 * Serves localized strings from XML documents embedded in an assembly, one document per language,
 * chosen by the manager's current language. The table registers itself with the manager, so a
 * language change picks the language again and drops the loaded table, and the next lookup loads
 * the new one. Each document is parsed once per assembly and resource name into a static cache
 * shared by all instances and guarded by a reader-writer lock. CreateResource hands out registered
 * text resources that call GetResource whenever their cached value is empty.
 */
using LogLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Xml;

namespace TextResources.ResourceManager
{
	public class LocalTextTableBase : ILocalizable, INotifyPropertyChanged
	{
		private string currentLanguage;
		private Dictionary<string, string> currentLanguageResources;
		private readonly Assembly assembly;
		private readonly string resourcePath;
		private readonly string[] languages;
		private readonly ITextResourceManager textResourceManager;
		private readonly string defaultLanguage = "eng";

		private static LocalTextCache cache = new LocalTextCache();

		private class LocalTextCache
		{
			private Dictionary<string, Dictionary<string, string>> textCache = new Dictionary<string, Dictionary<string, string>>();
			private ReaderWriterLock readerWriterLockSlim = new ReaderWriterLock();

			public Dictionary<string, string> ReadResourceStream(Assembly assembly, string resource)
			{
				using (var stream = assembly.GetManifestResourceStream(resource))
				{
					var td = new XmlDocument();
					td.Load(stream);

					var results = new Dictionary<string, string>();

					// Each element under the root is one entry with an ID child and an optional
					// Name child. A missing Name stores null, and a repeated ID makes Add throw.
					foreach (var element in td.DocumentElement.ChildNodes)
					{
						if (!(element is XmlElement xmlElement))
						{
							continue;
						}
						string id = null;
						string name = null;
						foreach (var child in xmlElement.ChildNodes)
						{
							if (!(child is XmlElement childElement))
							{
								continue;
							}
							switch (childElement.Name)
							{
								case "ID":
									id = childElement.InnerText;
									break;
								case "Name":
									name = childElement.InnerText;
									break;
								default:
									throw new InvalidOperationException($@"Tag {childElement.Name} was not expected");
							}
						}
						if (id == null)
						{
							throw new InvalidOperationException($"Tag ID was not found on element {xmlElement.OuterXml}");
						}
						results.Add(id, name);
					}
					return results;
				}
			}

			public Dictionary<string, string> GetTable(Assembly assembly, string resource)
			{
				// The key joins the assembly identity and the resource name, because different
				// assemblies may embed resources with the same name.
				var key = assembly.FullName + ";" + resource;
				// Waits up to one second, and a timeout throws rather than reading the cache
				// without the lock.
				readerWriterLockSlim.AcquireReaderLock(1000);
				try
				{
					if (textCache.TryGetValue(key, out var table))
					{
						return table;
					}
				}
				finally
				{
					readerWriterLockSlim.ReleaseReaderLock();
				}
				// The lookup is repeated under the writer lock because another thread may have
				// loaded the same table after the reader lock was released.
				readerWriterLockSlim.AcquireWriterLock(10000);
				try
				{
					if (!textCache.TryGetValue(key, out var table))
					{
						textCache.Add(key, table = this.ReadResourceStream(assembly, resource));
					}
					return table;
				}
				finally
				{
					readerWriterLockSlim.ReleaseWriterLock();
				}
			}
		}

		public LocalTextTableBase(ITextResourceManager textResourceManager, Assembly assembly, string resourcePath, params string[] languages)
		{
			this.assembly = assembly;
			this.resourcePath = resourcePath;
			this.languages = languages;
			this.textResourceManager = textResourceManager;
			// keepAlive defaults to false, so the manager holds only a weak reference to this
			// table.
			textResourceManager.RegisterTextResource(this);

			// Logger is assigned before GetCurrentLanguage runs, because that method logs through
			// it when it falls back.
			Logger = textResourceManager.Logger;
			this.currentLanguage = GetCurrentLanguage();
		}

		private ILogger Logger { get; }

		private string GetCurrentLanguage()
		{
			string language;
			if (IsLanguageAvailable(textResourceManager.CurrentLanguage))
			{
				language = textResourceManager.CurrentLanguage;
			}
			else
			{
				// Falls back to "eng" if it is listed, and otherwise to the first listed language,
				// so languages must not be empty. Example: with languages {"deu","fra"} and
				// manager language "ita", the result is "deu".
				language = IsLanguageAvailable(defaultLanguage) ? defaultLanguage : languages[0];
				Logger?.Error($"No text resource found for \"{textResourceManager.CurrentLanguage}\", using \"{language}\".");
			}
			return language;
		}

		private bool IsLanguageAvailable(string language)
		{
			foreach (var lang in languages)
			{
				if (lang == language)
				{
					return true;
				}
			}

			return false;
		}

		public string  GetResource(string key)
		{
			if (currentLanguageResources == null)
			{
				// The table is loaded on first use. For example, resourcePath "Texts.{0}.xml" with
				// language "fra" names the resource "Texts.fra.xml".
				currentLanguageResources = cache.GetTable(assembly, string.Format(resourcePath, currentLanguage));
			}
			// An unknown key returns the key itself, so a missing translation shows its ID.
			return currentLanguageResources.TryGetValue(key, out var text) ? text : key;
		}

		public ITextResource CreateResource(string id)
		{
			// The resource closes over this table and the id, not over the text, so each refresh
			// reads the table for the current language.
			return textResourceManager.RegisterTextResource(new DelegateTextResource(() => GetResource(id)));
		}

		void ILocalizable.OnLanguageChanged()
		{
			currentLanguage = GetCurrentLanguage();
			// Clearing the table makes the next GetResource fetch the table for the new language
			// from the cache.
			currentLanguageResources = null;
		}

		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { }
			remove { }
		}
	}
}
