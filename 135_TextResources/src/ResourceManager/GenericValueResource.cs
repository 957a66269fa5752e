/*
 * Computes a typed value from a getter on first read and keeps it until OnLanguageChanged marks it
 * stale and raises PropertyChanged for Value.
 */
using System.ComponentModel;

namespace TextResources.ResourceManager
{
	public class GenericValueResource<T> : IGenericValueResource<T>, ITextResourceInternal
	{
		public GenericValueResource(DelegateTextResourceGetter<T> getter)
		{
			this.getter = getter;
		}
		bool _IsValueUpdated;
		T _Value;
		public event PropertyChangedEventHandler PropertyChanged;
		readonly DelegateTextResourceGetter<T> getter;
		ITextResourceManager ITextResourceInternal.TextResourceManager { get; set; }

		public void OnLanguageChanged()
		{
			_IsValueUpdated = false;
			PropertyChanged?.Invoke(this, ValuePropertyChangedEventArgs);
		}

		public static PropertyChangedEventArgs ValuePropertyChangedEventArgs = new PropertyChangedEventArgs(nameof(Value));

		public T Value
		{
			get
			{
				if (!_IsValueUpdated)
				{
					// The cache is marked by a flag rather than by null, so null or default
					// results are cached too; the flag is set before the getter runs.
					_IsValueUpdated = true;
					_Value = getter();
				}
				return _Value;
			}
		}
	}
}
