using HMI.Runtime.Extensions;
using HMI.Runtime.Mobile.Services;

namespace Demo
{
	/// <inheritdoc cref="IDemoMetaInfoProvider"/>
	public class DemoMetaInfoProvider : IDemoMetaInfoProvider
	{
		/// <inheritdoc />
		public string DeviceName => nameof(DemoMetaInfoProvider).NotNull();
	}
}
