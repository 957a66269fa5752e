/*
 * Wraps the toolkit's static initialization call in an instance method.
 */
namespace Xamarin.CommunityToolkit.Initializer
{
    using global::Xamarin.CommunityToolkit.Helpers;

    internal sealed class XCTInitCaller
    {
        public void CallInit()
        {
            XCT.Init();
        }
    }
}
