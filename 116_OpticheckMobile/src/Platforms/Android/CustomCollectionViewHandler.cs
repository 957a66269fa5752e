/*
 * CollectionView handler that turns on a visible vertical scrollbar for the native RecyclerView
 * once the base handler has connected it.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using HMI.Controls.Mobile.Controls;
using Microsoft.Maui.Controls.Handlers.Items;
using Microsoft.Maui.Platform;
using System.Runtime.Versioning;

namespace OpticheckMobile.Platforms.Android
{
    public class CustomCollectionViewHandler : CollectionViewHandler
    {

        protected override void ConnectHandler(AndroidX.RecyclerView.Widget.RecyclerView platformView)
        {
            base.ConnectHandler(platformView);
            platformView.VerticalScrollBarEnabled = true;
            platformView.ScrollBarStyle = ScrollbarStyles.InsideInset;

            // A custom thumb drawable can only be set on API 29 and above; older versions keep the
            // default thumb.
            if (OperatingSystem.IsAndroidVersionAtLeast(29))
            {
                platformView.VerticalScrollbarThumbDrawable = new ColorDrawable(global::Android.Graphics.Color.Gray);
            }

            // The scrollbar fades out while the list is idle and shows again when scrolling.
            platformView.ScrollbarFadingEnabled = true;

        }

    }
}
