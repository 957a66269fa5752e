/*
 * Exposes the library's text keys as lazily created text resources on a table tied to this
 * assembly and seven language codes. Each property builds its resource once through
 * CreateResource, using its own name as the key, and keeps it in a backing field for later reads.
 * The keys cover five status categories whose names match the NE107DeviceStatus members, one
 * description per category, and fallback texts for groups and events. The extension method lets a
 * text resource manager register a new table of this type.
 */
using TextResources;
using TextResources.ResourceManager;

namespace NE107.Lib.Internationalization
{
  public class NE107LibTexts : LocalTextTableBase
  {
    /// <summary>
    /// The base receives the manager, this assembly, a resource name pattern holding a {0}
    /// placeholder, and the list of language codes.
    /// </summary>
    public NE107LibTexts(ITextResourceManager textResourceManager)
      : base(textResourceManager, typeof(NE107LibTexts).Assembly, "NE107.Lib.Internationalization.{0}.xml", "deu", "eng", "fra", "por", "rus", "spa", "zho")
    {
    }

    /// <summary>
    /// Stays null until the first read of NE107_CATEGORY_INFO; the getter assigns it inside the ??
    /// expression, so later reads reuse the same resource, and every property below follows this
    /// pattern.
    /// </summary>
    private ITextResource _NE107_CATEGORY_INFO;
    public ITextResource NE107_CATEGORY_INFO{ get { return _NE107_CATEGORY_INFO ?? (_NE107_CATEGORY_INFO = CreateResource("NE107_CATEGORY_INFO")); } }

    private ITextResource _NE107_CATEGORY_MAINTENANCE;
    public ITextResource NE107_CATEGORY_MAINTENANCE { get { return _NE107_CATEGORY_MAINTENANCE ?? (_NE107_CATEGORY_MAINTENANCE = CreateResource("NE107_CATEGORY_MAINTENANCE")); } }

    private ITextResource _NE107_CATEGORY_OUT_OF_SPEC;
    public ITextResource NE107_CATEGORY_OUT_OF_SPEC{ get { return _NE107_CATEGORY_OUT_OF_SPEC ?? (_NE107_CATEGORY_OUT_OF_SPEC = CreateResource("NE107_CATEGORY_OUT_OF_SPEC")); } }

    private ITextResource _NE107_CATEGORY_FUNCTION_CHECK;
    public ITextResource NE107_CATEGORY_FUNCTION_CHECK { get { return _NE107_CATEGORY_FUNCTION_CHECK ?? (_NE107_CATEGORY_FUNCTION_CHECK = CreateResource("NE107_CATEGORY_FUNCTION_CHECK")); } }

    private ITextResource _NE107_CATEGORY_FAILURE;
    public ITextResource NE107_CATEGORY_FAILURE{ get { return _NE107_CATEGORY_FAILURE ?? (_NE107_CATEGORY_FAILURE = CreateResource("NE107_CATEGORY_FAILURE")); } }

    /// <summary>
    /// Holds the description texts, one for each category key above.
    /// </summary>
    private ITextResource _NE107_CATEGORY_DESC_INFO;
    public ITextResource NE107_CATEGORY_DESC_INFO { get { return _NE107_CATEGORY_DESC_INFO ?? (_NE107_CATEGORY_DESC_INFO = CreateResource("NE107_CATEGORY_DESC_INFO")); } }

    private ITextResource _NE107_CATEGORY_DESC_MAINTENANCE;
    public ITextResource NE107_CATEGORY_DESC_MAINTENANCE { get { return _NE107_CATEGORY_DESC_MAINTENANCE ?? (_NE107_CATEGORY_DESC_MAINTENANCE = CreateResource("NE107_CATEGORY_DESC_MAINTENANCE")); } }

    private ITextResource _NE107_CATEGORY_DESC_OUT_OF_SPEC;
    public ITextResource NE107_CATEGORY_DESC_OUT_OF_SPEC{ get { return _NE107_CATEGORY_DESC_OUT_OF_SPEC ?? (_NE107_CATEGORY_DESC_OUT_OF_SPEC = CreateResource("NE107_CATEGORY_DESC_OUT_OF_SPEC")); } }

    private ITextResource _NE107_CATEGORY_DESC_FUNCTION_CHECK;
    public ITextResource NE107_CATEGORY_DESC_FUNCTION_CHECK { get { return _NE107_CATEGORY_DESC_FUNCTION_CHECK ?? (_NE107_CATEGORY_DESC_FUNCTION_CHECK = CreateResource("NE107_CATEGORY_DESC_FUNCTION_CHECK")); } }

    private ITextResource _NE107_CATEGORY_DESC_FAILURE;
    public ITextResource NE107_CATEGORY_DESC_FAILURE{ get { return _NE107_CATEGORY_DESC_FAILURE ?? (_NE107_CATEGORY_DESC_FAILURE = CreateResource("NE107_CATEGORY_DESC_FAILURE")); } }

    /// <summary>
    /// Holds the fallback labels, descriptions and measure texts for groups and events.
    /// </summary>
    private ITextResource _NE107_FALLBACK_GROUP_LABEL;
    public ITextResource NE107_FALLBACK_GROUP_LABEL{ get { return _NE107_FALLBACK_GROUP_LABEL ?? (_NE107_FALLBACK_GROUP_LABEL = CreateResource("NE107_FALLBACK_GROUP_LABEL")); } }

    private ITextResource _NE107_FALLBACK_GROUP_DESCRIPTION;
    public ITextResource NE107_FALLBACK_GROUP_DESCRIPTION{ get { return _NE107_FALLBACK_GROUP_DESCRIPTION ?? (_NE107_FALLBACK_GROUP_DESCRIPTION = CreateResource("NE107_FALLBACK_GROUP_DESCRIPTION")); } }

    private ITextResource _NE107_FALLBACK_EVENT_LABEL;
    public ITextResource NE107_FALLBACK_EVENT_LABEL{ get { return _NE107_FALLBACK_EVENT_LABEL ?? (_NE107_FALLBACK_EVENT_LABEL = CreateResource("NE107_FALLBACK_EVENT_LABEL")); } }

    private ITextResource _NE107_FALLBACK_EVENT_DESCRIPTION;
    public ITextResource NE107_FALLBACK_EVENT_DESCRIPTION{ get { return _NE107_FALLBACK_EVENT_DESCRIPTION ?? (_NE107_FALLBACK_EVENT_DESCRIPTION = CreateResource("NE107_FALLBACK_EVENT_DESCRIPTION")); } }

    private ITextResource _NE107_FALLBACK_EVENT_MEASURE_TO_SOLVE;
    public ITextResource NE107_FALLBACK_EVENT_MEASURE_TO_SOLVE{ get { return _NE107_FALLBACK_EVENT_MEASURE_TO_SOLVE ?? (_NE107_FALLBACK_EVENT_MEASURE_TO_SOLVE = CreateResource("NE107_FALLBACK_EVENT_MEASURE_TO_SOLVE")); } }

  }

  public static class TextResourceManagerExtensions
  {
    /// <summary>
    /// Constructs a new table on every call and returns whatever RegisterTextResource gives back
    /// for it, passing false as the second argument.
    /// </summary>
    public static NE107LibTexts NE107LibTexts(this ITextResourceManager @this)
    {
      return @this.RegisterTextResource<NE107LibTexts>(new NE107LibTexts(@this), false);
    }
  }
}
