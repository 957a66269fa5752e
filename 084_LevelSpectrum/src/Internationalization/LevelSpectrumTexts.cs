/*
 * Supplies localized validation texts for conversion tables. The constructor gives the base class
 * this assembly, the "Level.Spectrum" scope and the list of key names. Each property creates its
 * resource through CreateResource on first read and caches it in a private field.
 */
namespace Level.Spectrum.Internationalization
{
    using TextResources;
    using TextResources.ResourceManager;

    public class LevelSpectrumTexts : LocalTextTableBase
    {
        /// <summary>
        /// Each backing field stays null until its property is first read, then keeps the created
        /// resource.
        /// </summary>
        private ITextResource conversionTable_IncreasingTableValidator;
        private ITextResource conversionTable_InvalidFirstRow;
        private ITextResource conversionTable_MaxRowCountValidator;
        private ITextResource conversionTable_MinRowCountValidator;
        private ITextResource conversionTable_PositiveNumberValidators;

        /// <summary>
        /// The key strings listed here are the same ones the properties below pass to
        /// CreateResource.
        /// </summary>
        public LevelSpectrumTexts(ITextResourceManager textResourceManager) : base(textResourceManager, typeof(LevelSpectrumTexts).Assembly, "Level.Spectrum", new[] { "ConversionTable_IncreasingTableValidator", "ConversionTable_InvalidFirstRow", "ConversionTable_MaxRowCountValidator", "ConversionTable_MinRowCountValidator", "ConversionTable_PositiveNumberValidators", "IncorrectValueText" })
        {
        }

        /// <summary>
        /// The null-coalescing assignment runs CreateResource only while the field is null, so
        /// later reads return the same cached instance.
        /// </summary>
        public ITextResource ConversionTable_IncreasingTableValidator => conversionTable_IncreasingTableValidator ?? (conversionTable_IncreasingTableValidator = CreateResource("ConversionTable_IncreasingTableValidator"));

        public ITextResource ConversionTable_InvalidFirstRow => conversionTable_InvalidFirstRow ?? (conversionTable_InvalidFirstRow = CreateResource("ConversionTable_InvalidFirstRow"));

        public ITextResource ConversionTable_MaxRowCountValidator => conversionTable_MaxRowCountValidator ?? (conversionTable_MaxRowCountValidator = CreateResource("ConversionTable_MaxRowCountValidator"));

        public ITextResource ConversionTable_MinRowCountValidator => conversionTable_MinRowCountValidator ?? (conversionTable_MinRowCountValidator = CreateResource("ConversionTable_MinRowCountValidator"));

        public ITextResource ConversionTable_PositiveNumberValidators => conversionTable_PositiveNumberValidators ?? (conversionTable_PositiveNumberValidators = CreateResource("ConversionTable_PositiveNumberValidators"));
    }
}
