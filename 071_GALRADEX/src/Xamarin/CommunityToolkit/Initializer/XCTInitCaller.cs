namespace Xamarin.CommunityToolkit.Initializer
{
  /// <summary>
  /// Contains method to call <see cref = "Xamarin.CommunityToolkit.Helpers.XCT.Init" />.
  /// </summary>
  internal sealed class XCTInitCaller
  {
    /// <summary>
    /// Calls <see cref = "Xamarin.CommunityToolkit.Helpers.XCT.Init" /> to enable statusbar styles for Xamarin.CommunityToolkit.
    /// </summary>
    /// <remarks>
    /// This is basicly implement for a feature request about changing status bar color for fullscreen popups.
    /// See more about on comments at <see href = "https://github.com/xamarin/XamarinCommunityToolkit/issues/32#issuecomment-776639216" />.
    /// </remarks>
    public void CallInit()
    {
      // XCT.Init is called only for its side effect; the instance holds no state, so calling
      // CallInit more than once just repeats the same init call.
      XCT.Init();
    }
  }
}
