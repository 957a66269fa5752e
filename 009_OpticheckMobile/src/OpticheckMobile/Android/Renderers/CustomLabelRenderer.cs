/*
 * Label renderer that adds nothing to the base LabelRenderer; its obsolete handle constructor
 * ignores both arguments.
 */
using System;
using Android.Content;
using Android.Runtime;
using Xamarin.Forms.Platform.Android;
using OpticheckMobile.Android.Renderers;

namespace OpticheckMobile.Android.Renderers
{
    internal class CustomLabelRenderer : LabelRenderer
    {
        public CustomLabelRenderer(Context context) : base(context)
        {
        }

        [Obsolete]
        public CustomLabelRenderer(IntPtr handle, JniHandleOwnership transfer)
        {
        }
    }
}
