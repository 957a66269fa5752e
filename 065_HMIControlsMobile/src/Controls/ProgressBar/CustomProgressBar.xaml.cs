/*
 * Draws a horizontal progress bar on a SkiaSharp canvas: a tinted background, a border, and a
 * filled indicator whose right edge is proportional to where Value sits between MinValue and
 * MaxValue. The bindable-property callbacks forward into plain properties. Setting Value flags
 * overflow or underflow, then starts a short animation that steps the stored value and repaints
 * the canvas at each step. OnPainting works out the rectangles on the first paint after
 * construction or a resize, as controlled by initRect, and then redraws.
 */
using SkiaSharp;
using SkiaSharp.Views.Maui;

namespace HMI.Controls.Mobile.Controls.ProgressBar;

public partial class CustomProgressBar : ContentView
{
    private static readonly int DEFAULT_STROKE_WIDTH = 4;
    private static readonly float DEFAULT_MAX = 1000;
    private static readonly float DEFAULT_MIN = 0;
    private static readonly int DEFAULT_VALUE_TEXT_SIZE = 40;
    private static readonly int DEFAULT_DECIMAL_NUMBER = 2;
    private static readonly string DEFAULT_BLAU_COLOR = "#0066B3";
    private static readonly string DEFAULT_BLAU_GRAU_20_COLOR = "#336C828D";
    private static readonly string DEFAULT_BLAU_GRAU_100_COLOR = "#6C828D";
    private static readonly string DEFAULT_ORANGE_COLOR = "#F15A29";

    public static readonly BindableProperty ColorProperty = BindableProperty.Create(nameof(Color), typeof(Color), typeof(CustomProgressBar), default(Color), propertyChanged: ColorPropertyChanged);
    /// <summary>
    /// MAUI raises propertyChanged only when a bound value differs from the default 0, so an
    /// unbound or zero MaxValue leaves the field at 1000 instead of 0.
    /// </summary>
    public static readonly BindableProperty MaxValueProperty = BindableProperty.Create(nameof(MaxValue), typeof(double), typeof(CustomProgressBar), default(double), propertyChanged: MaxValuePropertyChanged);
    public static readonly BindableProperty MinValueProperty = BindableProperty.Create(nameof(MinValue), typeof(double), typeof(CustomProgressBar), default(double), propertyChanged: MinValuePropertyChanged);
    public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(double), typeof(CustomProgressBar), default(double), BindingMode.TwoWay, propertyChanged: ValuePropertyChanged);

    #region paints
    float strokeWidth;
    SKPaint mainPaint;
    SKPaint indicatorPaint;
    SKPaint valuePaint;
    SKPaint borderPaint;

    SKColor primaryColorColor;
    SKColor primaryColorGrau20Color;
    SKColor primaryColorGrau100Color;
    SKColor secondaryColorColor;

    #endregion

    #region colors

    SKColor jaldetoBackgroundColor;
    SKColor indicatorColor;

    SKColor backgroundColor;

    #endregion

    #region Rectangles

    SKRect containterRect;
    SKRect barRect;
    SKRect indicatorRect;
    SKRect drawRect;
    float indicatorX;
    #endregion

    Color color = new Color();
    double max = DEFAULT_MAX;
    double min = DEFAULT_MIN;
    double value = 0;
    int displayDecimalDigits = DEFAULT_DECIMAL_NUMBER;
    int valueTextSize = DEFAULT_VALUE_TEXT_SIZE;

    /// <summary>
    /// True until the first paint measures the canvas; while it is true, setting MinValue also
    /// snaps the current value to that minimum.
    /// </summary>
    bool initRect = true;
    /// <summary>
    /// Set by the Value setter; while either flag is true the indicator is pinned to the left or
    /// right edge instead of being computed from the value.
    /// </summary>
    bool overFlow;
    bool underFlow;

    public CustomProgressBar()
    {
        InitializeComponent();
        InitColors();
        InitPaints();
    }

    private void InitColors()
    {
        // Requires a Color resource named pageBackgroundColor in the application resources,
        // otherwise the cast throws during construction.
        backgroundColor = ((Color)Application.Current.Resources["pageBackgroundColor"]).ToSKColor();
        primaryColorGrau20Color = SKColor.Parse(DEFAULT_BLAU_GRAU_20_COLOR);
        primaryColorGrau100Color = SKColor.Parse(DEFAULT_BLAU_GRAU_100_COLOR);
        secondaryColorColor = SKColor.Parse(DEFAULT_ORANGE_COLOR);
        primaryColorColor = SKColor.Parse(DEFAULT_BLAU_COLOR);

        indicatorColor = primaryColorGrau100Color;

        jaldetoBackgroundColor = backgroundColor;
        indicatorColor = primaryColorGrau100Color;
    }

    private void InitPaints()
    {
        strokeWidth = DEFAULT_STROKE_WIDTH;

        valuePaint = new SKPaint
        {
            Color = primaryColorColor,
            TextSize = valueTextSize,
            TextAlign = SKTextAlign.Right,
            IsLinearText = true,
            IsAntialias = true
        };

        // Shared by the background and the indicator fill; DrawContainerFill switches its colour
        // for the indicator and restores it afterwards.
        mainPaint = new SKPaint
        {
            Color = primaryColorGrau20Color,
            Style = SKPaintStyle.Fill,
            IsAntialias = true
        };

        borderPaint = new SKPaint
        {
            Color = primaryColorGrau100Color,
            Style = SKPaintStyle.Stroke,
            StrokeWidth = strokeWidth,
            IsAntialias = true
        };

        indicatorPaint = new SKPaint
        {
            StrokeWidth = strokeWidth,
            Color = indicatorColor,
            Style = SKPaintStyle.StrokeAndFill,
            IsAntialias = true
        };
    }

    private static void ColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var customProgressBar = (CustomProgressBar)bindable;
        if (newValue is Color color)
        {
            customProgressBar.Color = color;
        }
    }

    public Color Color
    {
        get => color; set
        {
            color = value;
            // Takes effect on the next paint, since DrawContainerFill copies indicatorColor into
            // mainPaint on every frame.
            indicatorColor = color.ToSKColor();
            indicatorPaint.Color = indicatorColor;
        }
    }
    private static void MaxValuePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var customProgressBar = (CustomProgressBar)bindable;
        customProgressBar.MaxValue = (double)newValue;
    }

    public double MaxValue
    {
        get => max; set
        {
            max = value;
            // Reassigning the current value reruns the range check against the new maximum; old
            // and new values are equal, so the animation only repaints once.
            Value = this.value;
        }
    }

    private static void MinValuePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var customProgressBar = (CustomProgressBar)bindable;
        customProgressBar.MinValue = (double)newValue;
    }

    public double MinValue
    {
        get => min; set
        {
            min = value;

            // Before the first paint, the current value starts at the minimum instead of 0.
            if (initRect) this.value = min;

            Value = this.value;
        }
    }

    private static void ValuePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var customProgressBar = (CustomProgressBar)bindable;
        customProgressBar.Value = (double)newValue;
    }

    public double Value
    {
        get => value;
        set
        {
            if (value > max)
            {
                overFlow = true;
                underFlow = false;
            }
            else if (value < min)
            {
                underFlow = true;
                overFlow = false;
            }
            else
            {
                underFlow = false;
                overFlow = false;
            }
            // Not awaited, so the setter returns at once and the stored value reaches the target
            // after about 100 ms of steps.
            AnimateValue(this.value, value, 100).ConfigureAwait(false);

        }
    }

    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);

        // solo si se vuelve a calcular el tamaño
        if (!initRect)
        {
            // Only flagged when a paint has already happened; if initRect is still true, the
            // pending first paint measures the canvas anyway.
            initRect = true;
            canvasView.InvalidateSurface();
        }
    }

    private void OnPainting(object sender, SKPaintSurfaceEventArgs e)
    {
        e.Surface.Canvas.Clear();

        if (initRect)
        {
            initRect = false;
            containterRect = e.Info.Rect;
            barRect = containterRect;
            // The indicator is inset by the stroke width on every side; a 200x40 canvas with
            // stroke 4 gives 4..196 horizontally and 4..36 vertically.
            indicatorRect = new(barRect.Left + borderPaint.StrokeWidth, barRect.Top + borderPaint.StrokeWidth, barRect.Right - borderPaint.StrokeWidth, barRect.Bottom - borderPaint.StrokeWidth);
        }

        RecalculateIndicatorX();
        DrawContainerFill(e.Surface.Canvas, barRect);
    }

    private void DrawContainerFill(SKCanvas canvas, SKRect rect)
    {
        canvas.DrawRect(rect, mainPaint);
        canvas.DrawRect(rect, borderPaint);
        // The indicator reuses mainPaint in the indicator colour, so the colour must be restored
        // below or the next frame's background would be drawn in it.
        mainPaint.Color = indicatorColor;

        drawRect.Left = indicatorRect.Left;
        drawRect.Top = indicatorRect.Top;
        drawRect.Right = indicatorX;
        drawRect.Bottom = indicatorRect.Bottom;

        canvas.DrawRect(drawRect, mainPaint);

        mainPaint.Color = primaryColorGrau20Color;
    }
    private void RecalculateIndicatorX()
    {
        var rect = indicatorRect;
        if (underFlow)
        {
            indicatorX = rect.Left;
        }
        else if (overFlow)
        {
            indicatorX = rect.Right;
        }
        else
        {
            // For example, with min 0, max 1000, value 250 and an indicator from 4 to 196 (width
            // 192), x = 4 + 192 * 0.25 = 52.
            indicatorX = (float)(rect.Left + rect.Width * ((Value - MinValue) / (MaxValue - MinValue)));
        }

    }

    async Task AnimateValue(double oldValue, double newValue, int milis)
    {
        if (oldValue != newValue)
        {
            int drawInterval = 10;
            // With 100 ms and a 10 ms interval that is 10 steps of (new - old) / 10; the loop
            // performs 9 of them and the final assignment below completes the move.
            int timesToDraw = milis / drawInterval;
            var currentValue = oldValue;
            var valueInterval = (newValue - oldValue) / timesToDraw;

            for (int i = 0; i < timesToDraw - 1; i++)
            {
                value = currentValue + valueInterval;
                currentValue = value;
                canvasView.InvalidateSurface();

                await Task.Delay(drawInterval);
            }
        }
        // Sets the exact target even when equal or after the steps, so rounding in the increments
        // never leaves the bar short.
        value = newValue;
        canvasView.InvalidateSurface();
    }
}
