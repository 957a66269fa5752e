/*
 * Extends the OxyPlot MAUI plot controller to recognize taps. Touch start records the position,
 * and on touch completion a movement under 2.5 counts as a tap. The tap is classed as single or
 * double by the time since the previous tap on a stopwatch, and both handlers still call the base
 * controller.
 */
using OxyPlot;
using OxyPlot.Maui.Skia;
using System.Diagnostics;

namespace HMI.Controls.Mobile.Components.ChartData;

public class ChartController : PlotController
{
    private readonly Stopwatch stopwatch = Stopwatch.StartNew();
    private const double TouchDistanceTolerance = 2.5;
    private const int DoubleTapInterval = 250;

    private ScreenPoint touchStartPosition;
    private long lastTapTimestamp;

    public event EventHandler<OxyTouchEventArgs> SingleTap;
    public event EventHandler<OxyTouchEventArgs> DoubleTap;

    public override bool HandleTouchStarted(OxyPlot.IView view, OxyTouchEventArgs args)
    {
        touchStartPosition = args.Position;
        return base.HandleTouchStarted(view, args);
    }

    public override bool HandleTouchCompleted(OxyPlot.IView view, OxyTouchEventArgs args)
    {
        if (touchStartPosition.DistanceTo(args.Position) < TouchDistanceTolerance)
        {
            long currentTimestamp = stopwatch.ElapsedMilliseconds;
            // Taps 100 ms apart differ by less than 250, so the second raises DoubleTap; since
            // lastTapTimestamp starts at 0, a tap within 250 ms of construction also counts as
            // double.
            if (currentTimestamp - lastTapTimestamp < DoubleTapInterval)
            {
                DoubleTap?.Invoke(this, args);
            }
            else
            {
                SingleTap?.Invoke(this, args);
            }
            lastTapTimestamp = stopwatch.ElapsedMilliseconds;
        }

        return base.HandleTouchCompleted(view, args);
    }
}
