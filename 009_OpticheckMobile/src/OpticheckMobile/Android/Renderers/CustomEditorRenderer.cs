/*
 * Android renderer for multi-line editors that, for a CustomEditor, makes the keyboard action key
 * Done, removes the native background and can switch to a signed decimal keyboard. It also forces
 * the soft keyboard open when the focused editor is attached while visible or later becomes
 * visible. ShowKeyboard is shared by OnElementChanged and OnVisibilityChanged.
 */
using Android.Content;
using HMI.Controls.Xamarin.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using OpticheckMobile.Android.Renderers;
using AInputMethods = Android.Views.InputMethods;
using View = Android.Views.View;
using ViewStates = Android.Views.ViewStates;

namespace OpticheckMobile.Android.Renderers
{
    public class CustomEditorRenderer : EditorRenderer
    {
        public CustomEditorRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);
            var customEditor = Element as CustomEditor;
            if (Control != null && customEditor != null)
            {
                Control.ImeOptions = AInputMethods.ImeAction.Done;
                // Any editor action takes focus away from the editor; only the Done action also
                // raises Completed on it.
                Control.EditorAction += (object sender, global::Android.Widget.TextView.EditorActionEventArgs args) =>
                {
                    customEditor?.Unfocus();
                    if (args.ActionId == AInputMethods.ImeAction.Done)
                    {
                        customEditor?.InvokeCompleted();
                    }
                };

                // A transparent drawable with square corners and a zero-width stroke replaces the
                // default background, so the native control draws no underline or border.
                var gradientDrawable = new global::Android.Graphics.Drawables.GradientDrawable();
                gradientDrawable.SetColor((int)global::Android.Graphics.Color.Transparent);
                gradientDrawable.SetCornerRadius(0);
                gradientDrawable.SetStroke(0, Color.Transparent.ToAndroid());
                Control.Background = gradientDrawable;

                if (Element.IsVisible && Element.IsFocused)
                {
                    ShowKeyboard();
                }

                if (customEditor.Keyboard == Keyboard.Numeric)
                {
                    // Numeric becomes number input that also accepts a decimal point and a sign,
                    // so a value such as -3.5 can be typed.
                    Control.InputType = global::Android.Text.InputTypes.ClassNumber |
                        global::Android.Text.InputTypes.NumberFlagDecimal |
                        global::Android.Text.InputTypes.NumberFlagSigned;
                }
            }
        }

        /// <summary>
        /// Asks the input method service, found through the control's context, to show the keyboard
        /// for this control with Forced, then toggles soft input with Forced as well.
        /// </summary>
        private void ShowKeyboard()
        {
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
                // Posted to the main thread queue, so the keyboard request runs after this
                // visibility callback returns.
                Device.BeginInvokeOnMainThread(() =>
                {
                    ShowKeyboard();
                });
            }
        }
    }
}
