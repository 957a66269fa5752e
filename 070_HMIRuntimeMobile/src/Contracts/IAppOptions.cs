/*
 * Three read-only flags that control menu header navigation and which headers show.
 */
namespace HMI.Runtime.Mobile.Contracts;

public interface IAppOptions
{
    bool AllowMenuHeaderNavigation { get; }
    bool ShowDeviceStatusMenuHeader { get; }
    bool ShowAccessRoleMenuHeader { get; }
}
