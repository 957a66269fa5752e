using Xamarin.CommunityToolkit.Helpers;

namespace Xamarin.CommunityToolkit.Initializer
{
    /// <summary>
    /// Wraps the toolkit's static initializer in an instance method so that other code can trigger
    /// toolkit setup through a plain call.
    /// </summary>
    internal sealed class XCTInitCaller
    {
        /// <summary>
        /// Call Xamarin Community Toolkit Initialize
        /// </summary>
        public void CallInit()
        {
            XCT.Init();
        }
    }
}
