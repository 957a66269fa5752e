/*
 * Supplies the localized texts of this UI from per-culture XML resources embedded in this
 * assembly, for the six cultures listed. Each text property creates its resource on first read and
 * caches it in a backing field. The extension method builds the table for a text resource manager
 * and hands back what the manager's registration returns.
 */
namespace CurrentOutputBasic.UI.Mobile.Internationalization;

using HMI.Core;
using TextResources;
using TextResources.ResourceManager;

public class CurrentOutputBasicUIMobileTexts : LocalTextTableBase
{
    /// <summary>
    /// Embedded resource name pattern passed to the base class; formatting {0} with "eng" gives
    /// CurrentOutputBasic.UI.Mobile.Internationalization.eng.xml.
    /// </summary>
    private const string ResourcePath = "CurrentOutputBasic.UI.Mobile.Internationalization.{0}.xml";

    public CurrentOutputBasicUIMobileTexts(ITextResourceManager textResourceManager)
      : base(
          textResourceManager,
          typeof(CurrentOutputBasicUIMobileTexts).Assembly,
          ResourcePath,
          ImplementedCultures)
    {
    }

    /// <summary>
    /// The full TextResource Id list of implemeted cultures.
    /// </summary>
    private static string[] ImplementedCultures { get; } = new[]
    {
        "deu",
        "eng",
        "fra",
        "por",
        "spa",
        "zho",
    };

    private ITextResource _TitleCurrentOutputBasic;
    /// <summary>
    /// On the first read the property's own name becomes the resource key and the created resource
    /// is stored; later reads return the cached instance. Every property below follows the same
    /// pattern, so a new text needs a field plus a property named after its key.
    /// </summary>
    public ITextResource TitleCurrentOutputBasic => _TitleCurrentOutputBasic ?? (_TitleCurrentOutputBasic = CreateResource(nameof(TitleCurrentOutputBasic)));

    private ITextResource _ParamWritten;
    public ITextResource ParamWritten => _ParamWritten ?? (_ParamWritten = CreateResource(nameof(ParamWritten)));

    private ITextResource _FailedWriteParam;
    public ITextResource FailedWriteParam => _FailedWriteParam ?? (_FailedWriteParam = CreateResource(nameof(FailedWriteParam)));

    private ITextResource _ChartRenderringError;
    public ITextResource ChartRenderringError => _ChartRenderringError ?? (_ChartRenderringError = CreateResource(nameof(ChartRenderringError)));

    private ITextResource _ScaleMin;
    public ITextResource ScaleMin => _ScaleMin ?? (_ScaleMin = CreateResource(nameof(ScaleMin)));

    private ITextResource _ScaleMax;
    public ITextResource ScaleMax => _ScaleMax ?? (_ScaleMax = CreateResource(nameof(ScaleMax)));

    private ITextResource _ErrorCurrent;
    public ITextResource ErrorCurrent => _ErrorCurrent ?? (_ErrorCurrent = CreateResource(nameof(ErrorCurrent)));

    private ITextResource _CurrentOutput;
    public ITextResource CurrentOutput => _CurrentOutput ?? (_CurrentOutput = CreateResource(nameof(CurrentOutput)));

    private ITextResource _FixInvalidValuesTitle;
    public ITextResource FixInvalidValuesTitle => _FixInvalidValuesTitle ?? (_FixInvalidValuesTitle = CreateResource(nameof(FixInvalidValuesTitle)));

    private ITextResource _FixOutOfRangeValuesDescription;
    public ITextResource FixOutOfRangeValuesDescription => _FixOutOfRangeValuesDescription ?? (_FixOutOfRangeValuesDescription = CreateResource(nameof(FixOutOfRangeValuesDescription)));
}

public static class TextResourceManagerExtensions
{
    /// <summary>
    /// Creates a fresh text table bound to the given manager and returns the result of
    /// RegisterTextResource rather than the new loader itself.
    /// </summary>
    public static CurrentOutputBasicUIMobileTexts CurrentOutputBasicUIMobileTexts(this ITextResourceManager @this)
    {
        var loader = new CurrentOutputBasicUIMobileTexts(@this);
        return @this.RegisterTextResource(loader);
    }
}
