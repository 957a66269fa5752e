/*
 * A string resource that raises change notification and is refreshed on language changes.
 */
using System.ComponentModel;

namespace TextResources
{
	public interface ITextResource : INotifyPropertyChanged, ILocalizable
	{
		string Value { get; }
	}
}
