// Stand-in for OxyPlot.Maui.Skia's PlotView (the package is not served): a SkiaSharp canvas view that
// shows a PlotModel of the served OxyPlot.Core, drawn by the served OxyPlot.SkiaSharp, and hands
// touches to the plot controller.
using System;
using Microsoft.Maui.Controls;
using OxyPlot.SkiaSharp;
using SkiaSharp.Views.Maui;
using SkiaSharp.Views.Maui.Controls;

namespace OxyPlot.Maui.Skia
{
    public class PlotView : SKCanvasView, IPlotView
    {
        public static readonly BindableProperty ModelProperty =
            BindableProperty.Create(nameof(Model), typeof(PlotModel), typeof(PlotView), null, propertyChanged: OnModelChanged);

        public static readonly BindableProperty ControllerProperty =
            BindableProperty.Create(nameof(Controller), typeof(IPlotController), typeof(PlotView));

        readonly PlotController defaultController = new PlotController();

        public PlotView()
        {
            var pointer = new PointerGestureRecognizer();
            // Only presses and releases reach the controller, each as a one-point touch; pointer
            // moves are not forwarded, so touch panning and zooming do nothing here, unlike
            // OxyPlot's own view.
            pointer.PointerPressed += (s, e) => OnTouch(e, started: true);
            pointer.PointerReleased += (s, e) => OnTouch(e, started: false);
            GestureRecognizers.Add(pointer);
        }

        public PlotModel Model
        {
            get => (PlotModel)GetValue(ModelProperty);
            set => SetValue(ModelProperty, value);
        }

        /// <summary>
        /// Handles the touches; without one a default PlotController does.
        /// </summary>
        public IPlotController Controller
        {
            get => (IPlotController)GetValue(ControllerProperty);
            set => SetValue(ControllerProperty, value);
        }

        public PlotModel ActualModel => Model;

        Model IView.ActualModel => Model;

        public IController ActualController => Controller ?? defaultController;

        public OxyRect ClientArea => new OxyRect(0, 0, Width > 0 ? Width : 0, Height > 0 ? Height : 0);

        public void InvalidatePlot(bool updateData = true)
        {
            ((IPlotModel)Model)?.Update(updateData);
            InvalidateSurface();
        }

        /// <summary>
        /// The tracker, zoom rectangle, cursor and clipboard calls are ignored here, where
        /// OxyPlot's view would show or apply them.
        /// </summary>
        public void HideTracker()
        {
        }

        public void ShowTracker(TrackerHitResult trackerHitResult)
        {
        }

        public void HideZoomRectangle()
        {
        }

        public void ShowZoomRectangle(OxyRect rectangle)
        {
        }

        public void SetCursorType(CursorType cursorType)
        {
        }

        public void SetClipboardText(string text)
        {
        }

        protected override void OnPaintSurface(SKPaintSurfaceEventArgs e)
        {
            base.OnPaintSurface(e);
            var model = (IPlotModel)Model;
            if (model == null)
            {
                return;
            }

            var canvas = e.Surface.Canvas;
            canvas.Clear(model.Background.IsVisible() ? new global::SkiaSharp.SKColor(model.Background.R, model.Background.G, model.Background.B, model.Background.A) : global::SkiaSharp.SKColors.Transparent);
            using var context = new SkiaRenderContext { SkCanvas = canvas, RenderTarget = RenderTarget.Screen };
            model.Render(context, new OxyRect(0, 0, e.Info.Width, e.Info.Height));
            // When rendering threw and a message is set, the canvas is wiped and only that message
            // is drawn centred, replacing the text OxyPlot renders itself.
            if (Model.GetLastPlotException() != null && !string.IsNullOrEmpty(Model.RenderingErrorMessage))
            {
                canvas.Clear(global::SkiaSharp.SKColors.Transparent);
                context.DrawText(new ScreenPoint(e.Info.Width / 2.0, e.Info.Height / 2.0), Model.RenderingErrorMessage, Model.RenderingErrorColor,
                    null, 12, FontWeights.Normal, 0, HorizontalAlignment.Center, VerticalAlignment.Middle, null);
            }
        }

        static void OnModelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (PlotView)bindable;
            ((IPlotModel)oldValue)?.AttachPlotView(null);
            ((IPlotModel)newValue)?.AttachPlotView(view);
            view.InvalidatePlot(true);
        }

        void OnTouch(PointerEventArgs e, bool started)
        {
            var position = e.GetPosition(this);
            if (position == null || Model == null)
            {
                return;
            }

            var point = new ScreenPoint(position.Value.X, position.Value.Y);
            var args = new OxyTouchEventArgs(new[] { point }, new[] { point });
            if (started)
            {
                ActualController.HandleTouchStarted(this, args);
            }
            else
            {
                ActualController.HandleTouchCompleted(this, args);
            }
        }
    }
}
