/*
 * A Switch that raises its own SwitchToggled event only for toggles not caused by assigning
 * IsSwitchToggled, which it tells apart with the notifyUiFlag guard around setting IsToggled.
 */
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Controls.Buttons;

public class CustomSwitch : Switch
{
    private bool isSwitchToggled = false;
    bool notifyUiFlag = true;
    public static BindableProperty NotificationEnabledProperty = BindableProperty.Create("NotificationEnabled", typeof(bool), typeof(CustomSwitch), true, BindingMode.OneWay, null,
            (b, o, n) => { ((CustomSwitch)b).NotificationEnabled = (bool)n; });
    public static BindableProperty IsSwitchToggledProperty = BindableProperty.Create("IsSwitchToggled", typeof(bool), typeof(CustomSwitch), false, BindingMode.OneWay, null,
            (b, o, n) => { ((CustomSwitch)b).IsSwitchToggled = (bool)n; });
    public CustomSwitch()
    {

        // Removing before adding keeps OnToggled attached at most once.
        Toggled -= OnToggled;
        Toggled += OnToggled;

    }

    private void OnToggled(object sender, ToggledEventArgs e)
    {
        isSwitchToggled = e.Value;
        // Raise the event when the switch is toggled
        if (notifyUiFlag)
        {
            SwitchToggled?.Invoke(sender, e);
        }
    }

    public event EventHandler<ToggledEventArgs> SwitchToggled;

    public bool IsSwitchToggled
    {
        get
        {

            return isSwitchToggled;
        }
        set
        {

            // Clearing the flag before setting IsToggled lets the resulting Toggled event update
            // isSwitchToggled in OnToggled without raising SwitchToggled; for example, a binding
            // pushing true ends with the field true and no SwitchToggled call.
            notifyUiFlag = false;
            isSwitchToggled = value;
            IsToggled = value;
            notifyUiFlag = true;
        }
    }

    public bool NotificationEnabled
    {
        get
        {

            return (bool)GetValue(NotificationEnabledProperty);
        }
        set
        {

            SetValue(NotificationEnabledProperty, value);
        }
    }


}
