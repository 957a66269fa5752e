// Stand-in for SkiaSharp.Views.Maui (the package is not served): a view whose surface is painted by
// its PaintSurface handlers. With no platform renderer, the surface is an off-screen raster
// surface of the view's size, painted again on every InvalidateSurface.
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace SkiaSharp.Views.Maui
{
    public class SKPaintSurfaceEventArgs : EventArgs
    {
        public SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info)
        {
            Surface = surface;
            Info = info;
        }

        public SKSurface Surface { get; }

        public SKImageInfo Info { get; }
    }

    public static class Extensions
    {
        public static SKColor ToSKColor(this Color color)
        {
            color.ToRgba(out byte r, out byte g, out byte b, out byte a);
            return new SKColor(r, g, b, a);
        }
    }
}

namespace SkiaSharp.Views.Maui.Controls
{
    public class SKCanvasView : View
    {
        public event EventHandler<SkiaSharp.Views.Maui.SKPaintSurfaceEventArgs> PaintSurface;

        /// <summary>
        /// The last painted picture of the surface; null until the view has a size.
        /// </summary>
        public SKImage Snapshot { get; private set; }

        public void InvalidateSurface()
        {
            int width = (int)Math.Ceiling(Width);
            int height = (int)Math.Ceiling(Height);
            if (width <= 0 || height <= 0)
            {
                return;
            }

            var info = new SKImageInfo(width, height);
            using var surface = SKSurface.Create(info);
            OnPaintSurface(new SkiaSharp.Views.Maui.SKPaintSurfaceEventArgs(surface, info));
            Snapshot?.Dispose();
            Snapshot = surface.Snapshot();
        }

        protected virtual void OnPaintSurface(SkiaSharp.Views.Maui.SKPaintSurfaceEventArgs e)
        {
            PaintSurface?.Invoke(this, e);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            InvalidateSurface();
        }
    }
}
