/*
 * A base for string resources that caches the value from GetResourceValue until OnLanguageChanged
 * clears it and raises PropertyChanged for Value. Deriving from MarshalByRefObject lets instances
 * be used across application domain boundaries.
 */
using System;
using System.ComponentModel;

namespace TextResources.ResourceManager
{
	public abstract class TextResourceBase : MarshalByRefObject, ITextResource, ITextResourceInternal
	{
		[NonSerialized]
		private PropertyChangedEventHandler _PropertyChanged;
		string _Value;
		ITextResourceManager ITextResourceInternal.TextResourceManager { get; set; }

		public event PropertyChangedEventHandler PropertyChanged
		{
			add => _PropertyChanged += value;
			remove => _PropertyChanged -= value;
		}

		public static PropertyChangedEventArgs ValuePropertyChangedEventArgs = new PropertyChangedEventArgs(nameof(Value));

		public void OnLanguageChanged()
		{
			_Value = null;
			_PropertyChanged?.Invoke(this, ValuePropertyChangedEventArgs);
		}

		/// <summary>
		/// A null result is not cached, so GetResourceValue runs again on each read until it
		/// returns non-null.
		/// </summary>
		public string Value => _Value ?? (_Value = GetResourceValue());

		protected abstract string GetResourceValue();
	}
}
