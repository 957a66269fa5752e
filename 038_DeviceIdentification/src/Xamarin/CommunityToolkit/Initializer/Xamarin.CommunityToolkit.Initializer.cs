/*
 * Exposes the toolkit helpers' XCT.Init call through one instance method.
 */
namespace Xamarin.CommunityToolkit.Initializer;

internal sealed class XCTInitCaller
{
	public void CallInit()
	{
		Xamarin.CommunityToolkit.Helpers.XCT.Init();
	}
}
