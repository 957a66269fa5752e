/*
 * A typed value that raises change notification and is refreshed on language changes.
 */
using System.ComponentModel;

namespace TextResources
{
	public interface IGenericValueResource<out T> : INotifyPropertyChanged, ILocalizable
	{
		T Value { get; }
	}
}
