using Xamarin.CommunityToolkit.Helpers;

//Class declare internal, so it can call XCT.Init preventing double initialization
namespace Xamarin.CommunityToolkit.Initializer
{
    internal sealed class XCTInitCaller
    {
        /// <summary>
        /// Gives code outside the toolkit assembly a way to run XCT.Init through this internal
        /// class.
        /// </summary>
        public void CallInit()
        {
            //Init code.
            XCT.Init();
        }
    }
}
