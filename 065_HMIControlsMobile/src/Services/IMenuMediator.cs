/*
 * A single callback through which a change to the menu is announced.
 */
namespace HMI.Controls.Mobile.Services;

public interface IMenuMediator
{
    void NotifyMenuChanged();
}
