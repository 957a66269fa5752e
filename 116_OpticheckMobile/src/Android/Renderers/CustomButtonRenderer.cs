/*
 * Compatibility button renderer that applies a CustomButton's all-caps setting, text alignment and
 * enabled or disabled text colour to the native button whenever the element changes.
 */
using Android.Content;
using HMI.Controls.Mobile.Controls.Buttons;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Compatibility.Platform.Android.AppCompat;
using Microsoft.Maui.Controls.Platform;

namespace OpticheckMobile.Android.Renderers;

public class CustomButtonRenderer(Context context) : Microsoft.Maui.Controls.Compatibility.Platform.Android.AppCompat.ButtonRenderer(context)
{
	protected override void OnElementChanged(ElementChangedEventArgs<Microsoft.Maui.Controls.Button> e)
	{
		base.OnElementChanged(e);

		var button = Control;
		CustomButton? customButton = Element as CustomButton;
		// Any button that is not a CustomButton ends up with all-caps turned off.
		button.SetAllCaps(customButton is not null && customButton.AllCaps);
		// Alignment values not listed here, and plain buttons (where this is null), leave the
		// native alignment untouched.
		switch (customButton?.TextAlignment)
		{
			case Microsoft.Maui.TextAlignment.Start:
				button.TextAlignment = global::Android.Views.TextAlignment.TextStart;
				break;
			case Microsoft.Maui.TextAlignment.Center:
				button.TextAlignment = global::Android.Views.TextAlignment.Center;
				break;
			case Microsoft.Maui.TextAlignment.End:
				button.TextAlignment = global::Android.Views.TextAlignment.TextEnd;
				break;
		}

		SetColors();
	}
	/// <summary>
	/// Within this class it runs only from OnElementChanged, so the colour follows IsEnabled as it
	/// stood at that moment.
	/// </summary>
	private void SetColors()
	{
		if (Element is CustomButton button)
		{
			Control.SetTextColor(button.IsEnabled ? button.TextColor.ToAndroid() : button.DisabledTextColor.ToAndroid());
		}
	}
}
