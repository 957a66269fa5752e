/*
 * Tracks localizable objects and notifies all of them whenever CurrentLanguage is set. Objects are
 * held weakly, so they can be collected, or strongly when registered with keepAlive, and each list
 * has its own lock. Registration also gives ITextResourceInternal objects a back-reference to this
 * manager, which derived resources use to register themselves.
 */
using LogLibrary;
using System;
using System.Collections.Generic;

namespace TextResources.ResourceManager
{
	public class TextResourceManager : MarshalByRefObject, ITextResourceManager, ILocalizable
	{
		public TextResourceManager(string language, ILogger logger)
		{
			// Setting CurrentLanguage here already runs OnLanguageChanged, over lists that the
			// field initializers have left empty.
			CurrentLanguage = language;
			Logger = logger;
		}

		private int purge = 0;

		private List<WeakReference> weakTextResourceReferences = new List<WeakReference>();
		private List<ILocalizable> textResources = new List<ILocalizable>();

		private string _currentLanguage;
		public string CurrentLanguage
		{
			get { return _currentLanguage; }
			set { _currentLanguage = value; this.OnLanguageChanged(); }
		}

		public ILogger Logger { get; }

		public void UnregisterTextResource<T>(T resource) where T : ILocalizable
		{
			lock (textResources)
			{
				// Resources may be held strongly or weakly, so both lists are searched.
				textResources.Remove(resource);
			}
			lock (weakTextResourceReferences)
			{
				weakTextResourceReferences.RemoveAll(o => ReferenceEquals(o.Target, resource));
			}
		}
		public T RegisterTextResource<T>(T resource, bool keepAlive = false) where T : ILocalizable
		{
			if (resource is ITextResourceInternal tr)
			{
				tr.TextResourceManager = this;
			}

			if (!keepAlive)
			{
				lock (weakTextResourceReferences)
				{
					// Dead references are pruned on the 1st, 51st, 101st and every further
					// fiftieth weak registration.
					if (purge++ % 50 == 0)
					{
						weakTextResourceReferences.RemoveAll(o => !o.IsAlive);
					}
					weakTextResourceReferences.Add(new WeakReference(resource));
				}
			}
			else
			{
				lock (textResources)
				{
					textResources.Add(resource);
				}
			}
			return resource;
		}

		public void OnLanguageChanged()
		{
			// Live targets are notified and kept, and collected ones are removed in the same pass.
			// Callbacks run while the lock is held.
			lock (weakTextResourceReferences)
				weakTextResourceReferences.RemoveAll(o =>
				{
					if (o.Target is ILocalizable l)
					{
						l.OnLanguageChanged();
						return false;
					}
					return true;
				});
			lock (textResources)
				textResources.ForEach(o => o.OnLanguageChanged());
		}

		public override object InitializeLifetimeService()
		{
			// A null lease tells remoting never to expire this object.
			return null;
		}
	}
}
