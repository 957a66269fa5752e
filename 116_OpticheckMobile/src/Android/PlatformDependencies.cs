/*
 * Android startup hook that adds handler mappings to Entry and Editor, and then initializes the
 * Sharpnado tabs library.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using HMI.Controls.Mobile.Controls.TextEditors;
using Microsoft.Maui.Handlers;
using Sharpnado.Tabs;
using Microsoft.Maui.LifecycleEvents;


namespace OpticheckMobile.Android
{
    public static class PlatformDependencies
    {
        public static void Init(Bundle bundle)
        {
            // The mappings are added to the global handler mappers, so they apply to every Entry
            // and Editor created after this call.
            StyleCustomEntry();
            StyleCustomEditor();

            Initializer.Initialize(false, false);

        }

        private static void StyleCustomEntry()
        {
            //Android : Entry doesnt not offeer developer to remove the underline
            //https://stackoverflow.com/questions/58310910/how-to-create-entry-with-no-underline

            EntryHandler.Mapper.AppendToMapping("CustomEntry", (handler, view) =>
            {
                // Only a CustomEntry with HasUnderline false is changed; a transparent background
                // tint hides the native underline, and all other entries keep the default.
                if (view is CustomEntry customEntry && (!customEntry.HasUnderline))
                {
                    handler.PlatformView.BackgroundTintList = ColorStateList.ValueOf(global::Android.Graphics.Color.Transparent);
                }
            });
        }

        private static void StyleCustomEditor()
        {
            EditorHandler.Mapper.AppendToMapping("CustomEditor", (handler, view) =>
            {
                if (view is CustomEditor customEditor && (!customEditor.HasUnderline))
                {
                    // Same rule as for entries: only a CustomEditor with HasUnderline false loses
                    // its underline tint.
                    handler.PlatformView.BackgroundTintList = ColorStateList.ValueOf(global::Android.Graphics.Color.Transparent);
                }
            });
        }
    }
}
