/*
 * Gives typed, lazily created access to the spectrum service's localized text resources, such as
 * annotation labels, error messages and report titles. The class passes its own assembly and three
 * fixed names to LocalTextTableBase. Each property builds its resource through the inherited
 * CreateResource on first read and reuses it afterwards. The extension method at the end
 * constructs a table and registers it with an ITextResourceManager.
 */
using TextResources;
using TextResources.ResourceManager;

namespace Spectrum.Service.Internationalization
{
    public class SpectrumServiceTexts : LocalTextTableBase
    {
        /// <summary>
        /// The assembly comes from typeof(SpectrumServiceTexts), so it is the one that contains
        /// this class, whichever assembly calls the constructor.
        /// </summary>
        public SpectrumServiceTexts(ITextResourceManager textResourceManager)
            : base(textResourceManager, typeof(SpectrumServiceTexts).Assembly, "Spectrum.Service.Texts", "SpectrumServiceTexts",  "Internationalization")
        {
        }

        /// <summary>
        /// Backing caches for the properties below, one per resource; each stays null until its
        /// property is first read.
        /// </summary>
        ITextResource _SearchAreaAnnotation;
        ITextResource _MinimumWindowAnnotation;
        ITextResource _BlockingDistanceAnnotation;
        ITextResource _PlausibilityWindowAnnotation;
        ITextResource _TankHeightAnnotation;
        ITextResource _ThresholdAnnotation;
        ITextResource _ZeroOffsetAnnotation;
        ITextResource _MiniPeakAnnotation;
        ITextResource _DeadBandAnnotation;
        ITextResource _MaxPeakDistanceAnnotation;
        ITextResource _MaxPeakAmplitudeAnnotation;
        ITextResource _LimitsAnnotation;
        ITextResource _CorrectedPeakDistanceAnnotation;
        ITextResource _TBMEnlargement;
        ITextResource _EmptySpectrum_Error_PartialDistanceTooSmall;
        ITextResource _EmptySpectrum_Error_PartialDistanceTooBig;
        ITextResource _Port_Error_TooManyOpenPorts;
        ITextResource _Port_Error_AccessRestricted;
        ITextResource _Function_Error_FunctionRunning;
        ITextResource _Report_ServiceName;
        ITextResource _Report_CorrectedSpectrumTitle;
        ITextResource _Report_EmptySpectrumTitle;
        ITextResource _Report_RawSpectrumTitle;
        ITextResource _Report_AllSpectrumsTitle;
        ITextResource _Report_XAxisLabel;
        ITextResource _Report_YAxisLabel;
        ITextResource _ChartDataProviderName;

        /// <summary>
        /// Pattern shared by every property: ?? returns the cached resource, or else assigns the
        /// result of CreateResource to the field and returns it. If CreateResource returned null,
        /// the field would stay null and the next read would call it again.
        /// </summary>
        public ITextResource SearchAreaAnnotation { get { return _SearchAreaAnnotation ?? (_SearchAreaAnnotation = CreateResource("SearchAreaAnnotation")); } }

        public ITextResource MinimumWindowAnnotation { get { return _MinimumWindowAnnotation ?? (_MinimumWindowAnnotation = CreateResource("MinimumWindowAnnotation")); } }

        public ITextResource BlockingDistanceAnnotation { get { return _BlockingDistanceAnnotation ?? (_BlockingDistanceAnnotation = CreateResource("BlockingDistanceAnnotation")); } }

        public ITextResource PlausibilityWindowAnnotation { get { return _PlausibilityWindowAnnotation ?? (_PlausibilityWindowAnnotation = CreateResource("PlausibilityWindowAnnotation")); } }

        public ITextResource TankHeightAnnotation { get { return _TankHeightAnnotation ?? (_TankHeightAnnotation = CreateResource("TankHeightAnnotation")); } }

        public ITextResource ThresholdAnnotation { get { return _ThresholdAnnotation ?? (_ThresholdAnnotation = CreateResource("ThresholdAnnotation")); } }

        public ITextResource ZeroOffsetAnnotation { get { return _ZeroOffsetAnnotation ?? (_ZeroOffsetAnnotation = CreateResource("ZeroOffsetAnnotation")); } }

        public ITextResource MiniPeakAnnotation { get { return _MiniPeakAnnotation ?? (_MiniPeakAnnotation = CreateResource("MiniPeakAnnotation")); } }

        public ITextResource DeadBandAnnotation { get { return _DeadBandAnnotation ?? (_DeadBandAnnotation = CreateResource("DeadBandAnnotation")); } }

        public ITextResource MaxPeakDistanceAnnotation { get { return _MaxPeakDistanceAnnotation ?? (_MaxPeakDistanceAnnotation = CreateResource("MaxPeakDistanceAnnotation")); } }

        public ITextResource MaxPeakAmplitudeAnnotation { get { return _MaxPeakAmplitudeAnnotation ?? (_MaxPeakAmplitudeAnnotation = CreateResource("MaxPeakAmplitudeAnnotation")); } }

        public ITextResource LimitsAnnotation { get { return _LimitsAnnotation ?? (_LimitsAnnotation = CreateResource("LimitsAnnotation")); } }

        public ITextResource CorrectedPeakDistanceAnnotation { get { return _CorrectedPeakDistanceAnnotation ?? (_CorrectedPeakDistanceAnnotation = CreateResource("CorrectedPeakDistanceAnnotation")); } }

        /// <summary>
        /// The key string passed to CreateResource is spelled exactly like the property name.
        /// Renaming a property does not change its key unless the literal is edited too.
        /// </summary>
        public ITextResource TBMEnlargement { get { return _TBMEnlargement ?? (_TBMEnlargement = CreateResource("TBMEnlargement")); } }

        /// <summary>
        /// The two EmptySpectrum error texts form a pair, but each is cached in its own field, so
        /// reading one does not create the other.
        /// </summary>
        public ITextResource EmptySpectrum_Error_PartialDistanceTooSmall { get { return _EmptySpectrum_Error_PartialDistanceTooSmall ?? (_EmptySpectrum_Error_PartialDistanceTooSmall = CreateResource("EmptySpectrum_Error_PartialDistanceTooSmall")); } }

        public ITextResource EmptySpectrum_Error_PartialDistanceTooBig { get { return _EmptySpectrum_Error_PartialDistanceTooBig ?? (_EmptySpectrum_Error_PartialDistanceTooBig = CreateResource("EmptySpectrum_Error_PartialDistanceTooBig")); } }

        public ITextResource Port_Error_TooManyOpenPorts { get { return _Port_Error_TooManyOpenPorts ?? (_Port_Error_TooManyOpenPorts = CreateResource("Port_Error_TooManyOpenPorts")); } }

        public ITextResource Port_Error_AccessRestricted { get { return _Port_Error_AccessRestricted ?? (_Port_Error_AccessRestricted = CreateResource("Port_Error_AccessRestricted")); } }

        public ITextResource Function_Error_FunctionRunning { get { return _Function_Error_FunctionRunning ?? (_Function_Error_FunctionRunning = CreateResource("Function_Error_FunctionRunning")); } }

        /// <summary>
        /// Report texts are created only when read, so a table used without reports never calls
        /// CreateResource for these keys.
        /// </summary>
        public ITextResource Report_ServiceName { get { return _Report_ServiceName ?? (_Report_ServiceName = CreateResource("Report_ServiceName")); } }

        public ITextResource Report_CorrectedSpectrumTitle { get { return _Report_CorrectedSpectrumTitle ?? (_Report_CorrectedSpectrumTitle = CreateResource("Report_CorrectedSpectrumTitle")); } }

        public ITextResource Report_EmptySpectrumTitle { get { return _Report_EmptySpectrumTitle ?? (_Report_EmptySpectrumTitle = CreateResource("Report_EmptySpectrumTitle")); } }

        public ITextResource Report_RawSpectrumTitle { get { return _Report_RawSpectrumTitle ?? (_Report_RawSpectrumTitle = CreateResource("Report_RawSpectrumTitle")); } }

        public ITextResource Report_AllSpectrumsTitle { get { return _Report_AllSpectrumsTitle ?? (_Report_AllSpectrumsTitle = CreateResource("Report_AllSpectrumsTitle")); } }

        public ITextResource Report_XAxisLabel { get { return _Report_XAxisLabel ?? (_Report_XAxisLabel = CreateResource("Report_XAxisLabel")); } }

        public ITextResource Report_YAxisLabel { get { return _Report_YAxisLabel ?? (_Report_YAxisLabel = CreateResource("Report_YAxisLabel")); } }

        /// <summary>
        /// Last property. Like the rest, it adds one field and one key, and a new text needs both a
        /// backing field and a property in the same form.
        /// </summary>
        public ITextResource ChartDataProviderName { get { return _ChartDataProviderName ?? (_ChartDataProviderName = CreateResource("ChartDataProviderName")); } }
    }

    /// <summary>
    /// Static holder for the extension method, so callers write manager.SpectrumServiceTexts() on
    /// any ITextResourceManager.
    /// </summary>
    public static class TextResourceManagerExtensions
    {
        /// <summary>
        /// Constructs a new table on every call, giving it the same manager it is then registered
        /// with. It returns whatever RegisterTextResource returns for that instance, with false as
        /// the second argument.
        /// </summary>
        public static SpectrumServiceTexts SpectrumServiceTexts(this ITextResourceManager @this) { return @this.RegisterTextResource(new SpectrumServiceTexts(@this), false); }
    }
}
