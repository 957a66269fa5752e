/*
 * Extends core navigation with main-page and root-page jumps and a root-page check.
 */
using HMI.Core;

namespace HMI.Runtime.Mobile.Services;

public interface INavigationServiceBase : INavigation
{
    Task GoToMainPage();
    Task GoToRootPage();

    bool IsOnRootPage { get; }
}
