/*
 * Gives a CustomGrid visual press feedback: on touch down the background is darkened and faded,
 * and on release or cancel it returns to the stored colour at full opacity. Touch handling always
 * falls through to the base renderer.
 */
using System;
using Android.Content;
using Android.InputMethodServices;
using Android.Views;
using HMI.Controls.Xamarin.Controls.Layouts;
using OpticheckMobile.Android.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace OpticheckMobile.Android.Renderers
{
    class CustomGridRenderer : VisualElementRenderer<Grid>
    {
        /// <summary>
        /// Background colour saved at touch down and restored on up or cancel.
        /// </summary>
        Color OriginalColor { get; set; }

        public CustomGridRenderer(Context context) : base(context)
        {
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // Before the native view group exists, touches go straight to the base handler.
            if (ViewGroup == null)
            {
                return base.OnTouchEvent(e);
            }

            var customStackLayaout = Element as CustomGrid;
            if (customStackLayaout != null)
            {
                if (e.Action == MotionEventActions.Down)
                {
                    OriginalColor = customStackLayaout.BackgroundColor;
                    // Luminosity is scaled by 0.8, so a colour at 0.5 drops to 0.4, and the view
                    // animates to 80% opacity.
                    ViewGroup.SetBackgroundColor(OriginalColor.WithLuminosity(OriginalColor.Luminosity * 0.8f).ToAndroid());
                    ViewGroup.Animate().Alpha(0.8f);
                }
                else if (e.Action == MotionEventActions.Up || e.Action == MotionEventActions.Cancel)
                {
                    // Restores the saved colour; an up event with no earlier down uses the
                    // property's default value.
                    ViewGroup.SetBackgroundColor(OriginalColor.ToAndroid());
                    ViewGroup.Animate().Alpha(1f);
                }
            }
            return base.OnTouchEvent(e);
        }
    }
}
