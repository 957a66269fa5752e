namespace HMI.Controls.Mobile.Services;

/// <summary>
/// A page that needs setup, teardown and back-button handling implements this contract.
/// </summary>
public interface IAppPage
{

    /// <summary>
    /// Called when first Navigation to page is done.
    /// </summary>
    /// <returns></returns>
    Task Initialize();

    /// <summary>
    /// Called when navigating from this page. Once per navigation.
    /// </summary>
    /// <returns></returns>
    Task TearDown();

    /// <summary>
    /// Called when backbutton or pop manual is called. Once per pop, even if multiple layers are popped.
    /// Return Task.FromResult(true); if the back navigation has been handled in this page. Return Task.FromResult(false) if pop should proceed.
    /// </summary>
    /// <param name="requestFullRewind"></param>
    /// <returns></returns>
    Task<bool> OnBackPressed(bool requestFullRewind);
}
