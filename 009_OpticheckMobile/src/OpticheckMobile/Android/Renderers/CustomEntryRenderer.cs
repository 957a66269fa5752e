/*
 * Android renderer for single-line entries that sets the Done action key on every entry and, for a
 * CustomEntry, removes the underline or padding on request and chooses the keyboard type. It also
 * forces the soft keyboard open when the focused entry is attached while visible or later becomes
 * visible, through one shared ShowKeyboard.
 */
using Android.Content;
using HMI.Controls.Xamarin.Controls;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using OpticheckMobile.Android.Renderers;
using AInputMethods = Android.Views.InputMethods;
using View = Android.Views.View;
using ViewStates = Android.Views.ViewStates;
using System;

namespace OpticheckMobile.Android.Renderers
{
    public class CustomEntryRenderer : EntryRenderer
    {

        public CustomEntryRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Entry> e)
        {
            base.OnElementChanged(e);
            if (Control != null)
            {
                Control.ImeOptions = AInputMethods.ImeAction.Done;

                if (Element is CustomEntry customEntry)
                {
                    if (!customEntry.HasUnderline)
                    {
                        // A transparent background replaces the default one that draws the
                        // underline.
                        Control.SetBackgroundColor(global::Android.Graphics.Color.Transparent);
                    }

                    if (!customEntry.HasPadding)
                    {
                        // Zero padding on all four sides when HasPadding is false.
                        Control.SetPadding(0, 0, 0, 0);
                    }

                    if (Element.IsVisible && Element.IsFocused)
                    {
                        ShowKeyboard();
                    }

                    if (customEntry.Keyboard == Keyboard.Numeric)
                    {
                        // The numeric keyboard depends on the device maker; lower-casing lets, for
                        // example, "Samsung" and "SAMSUNG" both match.
                        string Manufacturer = DeviceInfo.Manufacturer.ToLower();

                        if (Manufacturer == "samsung" || Manufacturer == "lge")
                        {
                            // On these two makers the element's own Keyboard is rewritten to Text
                            // and the native input becomes plain text, so the field then accepts
                            // any characters and keeps this setting.
                            customEntry.Keyboard = Keyboard.Text;
                            Control.InputType = global::Android.Text.InputTypes.ClassText;
                        }
                        else
                        {
                            // Other makers get number input that also accepts a decimal point and
                            // a leading sign.
                            Control.InputType = global::Android.Text.InputTypes.ClassNumber |
                                    global::Android.Text.InputTypes.NumberFlagDecimal |
                                    global::Android.Text.InputTypes.NumberFlagSigned;
                        }
                    }
                }
            }
        }

        private void ShowKeyboard()
        {
            // Requests the keyboard for this control with Forced, then toggles soft input with
            // Forced too.
            var inputMethodManager = Control.Context.GetSystemService(Context.InputMethodService) as AInputMethods.InputMethodManager;
            inputMethodManager.ShowSoftInput(Control, AInputMethods.ShowFlags.Forced);
            inputMethodManager.ToggleSoftInput(AInputMethods.ShowFlags.Forced, AInputMethods.HideSoftInputFlags.ImplicitOnly);
        }

        protected override void OnVisibilityChanged(View changedView, ViewStates visibility)
        {
            base.OnVisibilityChanged(changedView, visibility);
            //make sure visible and wait for it to be safe then call
            if (visibility == ViewStates.Visible && Element.IsFocused)
            {
                // Posted to the main thread queue, so the request runs after this visibility
                // callback returns.
                Device.BeginInvokeOnMainThread(() =>
                {
                    ShowKeyboard();
                });
            }
        }
    }
}
