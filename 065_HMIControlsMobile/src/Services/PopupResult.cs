/*
 * Pairs a popup's outcome with data, such as the picker view model.
 */
using CommunityToolkit.Maui.Views;

namespace HMI.Controls.Mobile.Services;

public class PopupResult<T>
{
    public T Data;
    public PopupResult Result;
}
