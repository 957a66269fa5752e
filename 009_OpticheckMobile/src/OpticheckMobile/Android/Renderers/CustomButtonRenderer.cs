/*
 * Android button renderer that, when a Forms element is attached, copies a CustomButton's all-caps
 * flag, horizontal text alignment and enabled or disabled text colour onto the native widget.
 */
using Android.Content;
using HMI.Controls.Xamarin.Controls.Buttons;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using OpticheckMobile.Android.Renderers;
using AButton = Android.Widget.Button;
using View = Android.Views.View;

namespace OpticheckMobile.Android.Renderers
{
    public class CustomButtonRenderer : ButtonRenderer
    {
        public CustomButtonRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);
            var button = Control;
            var customButton = Element as CustomButton;
            // A button that is not a CustomButton gets all-caps turned off rather than keeping the
            // platform default.
            button.SetAllCaps(customButton != null && customButton.AllCaps);

            // Set Horizontal text alignment
            switch (customButton?.TextAlignment)
            {
                // A non-CustomButton gives a null alignment, which matches no case, so the native
                // alignment is left as it was.
                case Xamarin.Forms.TextAlignment.Center:
                    button.TextAlignment = global::Android.Views.TextAlignment.Center;
                    break;
                case Xamarin.Forms.TextAlignment.End:
                    button.TextAlignment = global::Android.Views.TextAlignment.TextEnd;
                    break;
                case Xamarin.Forms.TextAlignment.Start:
                    button.TextAlignment = global::Android.Views.TextAlignment.TextStart;
                    break;
            }

            SetColors();
        }

        /// <summary>
        /// Uses TextColor while the element is enabled and DisabledTextColor otherwise; the choice
        /// is made only when this runs, which here is from OnElementChanged.
        /// </summary>
        private void SetColors()
        {
            if (Element is CustomButton castedElement)
            {
                Control.SetTextColor(castedElement.IsEnabled ? castedElement.TextColor.ToAndroid() : castedElement.DisabledTextColor.ToAndroid());
            }
        }
    }
}
