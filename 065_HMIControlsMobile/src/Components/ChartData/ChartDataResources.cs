/*
 * Maps chart series and annotation ids to localized titles, theme colors, stroke thicknesses and
 * marker settings. Each lookup uses a private table keyed by id, and a hit resolves the stored key
 * through the text resources or Application.Current.Resources. A miss logs an error and returns a
 * visible fallback: the id itself, fuchsia, or thickness 2. The exceptions are marker and marker
 * color, which return None and Transparent without logging, since most annotation ids have no
 * entry there.
 */
using LogLibrary;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace HMI.Controls.Mobile.Components.ChartData;

public class ChartDataResources
{
    private readonly ILogger logger;
    private readonly HMIControlsTextResources texts;

    /// <summary>
    /// Each series maps to the names of its X and Y title properties, used as text resource keys;
    /// nameof makes a renamed or removed property fail to compile.
    /// </summary>
    private readonly Dictionary<string, (string xTitle, string yTitle)> commonSeriesAxesTitleKeys = new()
    {
        { "RawSpectrum", (nameof(Internationalization.HMIControlsMobileTexts.DistanceAxisTitle), nameof(Internationalization.HMIControlsMobileTexts.AmplitudeAxisTitle)) },
        { "CorrectedSpectrum", (nameof(Internationalization.HMIControlsMobileTexts.DistanceAxisTitle), nameof(Internationalization.HMIControlsMobileTexts.AmplitudeAxisTitle)) },
        { "EmptySpectrum", (nameof(Internationalization.HMIControlsMobileTexts.DistanceAxisTitle), nameof(Internationalization.HMIControlsMobileTexts.AmplitudeAxisTitle)) }
    };

    /// <summary>
    /// Values are keys into the application resource dictionary, not colors, and ColorResource
    /// resolves them on each lookup.
    /// </summary>
    private readonly Dictionary<string, string> commonSeriesColors = new()
    {
        { "RawSpectrum", "rawSpectrumColor" },
        { "CorrectedSpectrum", "correctedSpectrumColor" },
        { "EmptySpectrum", "emptySpectrumColor" },
    };

    /// <summary>
    /// Lists the same thirteen annotation ids as the thickness table, so each id with a color also
    /// has its own thickness.
    /// </summary>
    private readonly Dictionary<string, string> commonAnnotationColors = new()
    {
        { "MinimumWindow", "minimumWindow" },
        { "SearchArea", "searchArea" },
        { "BlockingDistance", "blockingDistance" },
        { "MinimumPeak", "minimumPeak" },
        { "MaxPeakDistance", "maxPeakDistance" },
        { "CorrectedPeakDistance", "correctedPeakDistance" },
        { "ZeroOffset", "zeroOffset" },
        { "PlausibilityWindow", "plausibilityWindow" },
        { "Threshold", "threshold" },
        { "TankHeight", "tankHeight" },
        { "DeadBand", "deadBand" },
        { "Limits", "limits" },
        { "TBMEnlargement", "tbmEnlargement" }
    };

    private readonly Dictionary<string, int> commonAnnotationStrokeThicknesses = new()
    {
        { "MinimumWindow", 1 },
        { "SearchArea", 1 },
        { "BlockingDistance", 2 },
        { "MinimumPeak", 2 },
        { "MaxPeakDistance", 2 },
        { "CorrectedPeakDistance", 2 },
        { "ZeroOffset", 2 },
        { "PlausibilityWindow", 1 },
        { "Threshold", 2 },
        { "TankHeight", 2 },
        { "DeadBand", 2 },
        { "Limits", 1 },
        { "TBMEnlargement", 1 }
    };

    /// <summary>
    /// Only three annotation ids carry a marker, and every other id gets AnnotationMarker.None.
    /// </summary>
    private readonly Dictionary<string, AnnotationMarker> commonAnnotationMarkers = new()
    {
        { "CorrectedPeakDistance", AnnotationMarker.TopMiddle },
        { "TankHeight", AnnotationMarker.BottomRight },
        { "DeadBand", AnnotationMarker.BottomLeft },
    };

    private readonly Dictionary<string, string> commonAnnotationMarkerTitleKeys = new()
    {
        { "CorrectedPeakDistance", nameof(Internationalization.HMIControlsMobileTexts.DistanceAxisTitle) },
    };

    /// <summary>
    /// Holds the same three ids as the marker table, so each placed marker has a theme color.
    /// </summary>
    private readonly Dictionary<string, string> commonAnnotationMarkerColors = new()
    {
        { "CorrectedPeakDistance", "secondaryColor" },
        { "TankHeight", "primaryColor" },
        { "DeadBand", "primaryColor" },
    };

    public ChartDataResources
    (
        ILogger logger,
        HMIControlsTextResources texts
    )
    {
        this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
        this.texts = texts ?? throw new ArgumentNullException(nameof(texts));
    }

    /// <summary>
    /// A missing key or a value that is not a Color throws here; the fallbacks below cover only
    /// unknown ids, not unknown resource keys.
    /// </summary>
    public static Color ColorResource(string name) =>
        (Color)Application.Current.Resources[name];

    /// <summary>
    /// Null or empty text counts as unresolved, and returning the id keeps something readable on
    /// screen, e.g. an unknown "Foo" shows as "Foo".
    /// </summary>
    public string GetCommonText(string textId)
    {
        string text = texts.Texts.GetResource(textId);
        if (!String.IsNullOrEmpty(text)) return text;

        logger.Error($"Failed to resolve text for id {textId}");
        return textId;
    }
    /// <summary>
    /// Unlike GetCommonText, the text for a found key is returned as is, even if empty; only an
    /// unknown series id falls back to the id.
    /// </summary>
    public string GetCommonSeriesXAxisTitle(string seriesId)
    {
        if (commonSeriesAxesTitleKeys.TryGetValue(seriesId, out var axesTitles))
            return texts.Texts.GetResource(axesTitles.xTitle);

        logger.Error($"Failed to resolve X axis title for series {seriesId}");
        return seriesId;
    }

    public string GetCommonSeriesYAxisTitle(string seriesId)
    {
        if (commonSeriesAxesTitleKeys.TryGetValue(seriesId, out var axesTitles))
            return texts.Texts.GetResource(axesTitles.yTitle);

        logger.Error($"Failed to resolve Y axis title for series {seriesId}");
        return seriesId;
    }

    /// <summary>
    /// An unknown series is drawn in fuchsia so the missing mapping is visible on the chart.
    /// </summary>
    public Color GetCommonSeriesColor(string seriesId)
    {
        if (commonSeriesColors.TryGetValue(seriesId, out var color))
            return ColorResource(color);

        logger.Error($"Failed to resolve color for series {seriesId}");
        return Colors.Fuchsia;
    }

    public Color GetCommonAnnotationColor(string annotationId)
    {
        if (commonAnnotationColors.TryGetValue(annotationId, out var color))
            return ColorResource(color);

        logger.Error($"Failed to resolve color for annotation {annotationId}");
        return Colors.Fuchsia;
    }

    /// <summary>
    /// Unknown ids get thickness 2, the value most entries in the table use.
    /// </summary>
    public int GetCommonAnnotationStrokeThickness(string annotationId)
    {
        if (commonAnnotationStrokeThicknesses.TryGetValue(annotationId, out var strokeThickness))
            return strokeThickness;

        logger.Error($"Failed to resolve stroke thickness for annotation {annotationId}");
        return 2;
    }

    public AnnotationMarker GetCommonAnnotationMarker(string annotationId)
    {
        if (commonAnnotationMarkers.TryGetValue(annotationId, out var markerPosition))
            return markerPosition;

        return AnnotationMarker.None;
    }

    /// <summary>
    /// Only CorrectedPeakDistance has a title key, so every other id logs an error and uses its own
    /// id as marker title.
    /// </summary>
    public string GetCommonAnnotationMarkerTitle(string annotationId)
    {
        if (commonAnnotationMarkerTitleKeys.TryGetValue(annotationId, out var markerTitle))
            return texts.Texts.GetResource(markerTitle);

        logger.Error($"Failed to resolve marker title for annotation {annotationId}");
        return annotationId;
    }

    /// <summary>
    /// Ids without a marker get Transparent, matching the marker lookup's silent None.
    /// </summary>
    public Color GetCommonAnnotationMarkerColor(string annotationId)
    {
        if (commonAnnotationMarkerColors.TryGetValue(annotationId, out var color))
            return ColorResource(color);

        return Colors.Transparent;
    }
}
