/*
 * Exposes the Community Toolkit's XCT.Init call as an instance method.
 */
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Initializer
{
	internal sealed class XCTInitCaller
	{
		public void CallInit() => XCT.Init();
	}
}
