/*
 * Provides localized text resources for the simulation UI: the title, messages for a completed or
 * failed operation, an animation caption, and the texts of the stop-simulation popup. The table is
 * tied to a text resource manager and to XML resources embedded in this assembly, with four
 * language codes listed. Each property builds its resource on first read and then returns the
 * cached one. An extension method on the manager creates the table and registers it.
 */
using System.Reflection;
using TextResources;
using TextResources.ResourceManager;

namespace LevelSimulationPlugin.UI.Xamarin.Internationalization
{
    public class LevelSimulationPluginUIXamarinTexts : LocalTextTableBase
    {
        /// <summary>
        /// The resource name pattern has a {0} slot, and the four language codes "deu", "eng",
        /// "fra" and "rus" are passed with it. The assembly is taken from this type, so the XML
        /// files must be embedded in this assembly under that name.
        /// </summary>
        public LevelSimulationPluginUIXamarinTexts(ITextResourceManager textResourceManager)
            : base(textResourceManager, typeof(LevelSimulationPluginUIXamarinTexts).Assembly, "LevelSimulationPlugin.UI.Xamarin.Internationalization.{0}.xml", new[] {"deu", "eng", "fra", "rus"})
        {
        }

        /// <summary>
        /// Each property calls CreateResource with its own key on first read and caches the result
        /// in its matching field. Because of ??, a null result is not cached, and the next read
        /// calls CreateResource again.
        /// </summary>
        public ITextResource SimulationTitle => _SimulationTitle ?? (_SimulationTitle = CreateResource("SimulationTitle"));

        public ITextResource OperationCompleted => _OperationCompleted ?? (_OperationCompleted = CreateResource("OperationCompleted"));

        public ITextResource OperationFailed => _OperationFailed ?? (_OperationFailed = CreateResource("OperationFailed"));

        public ITextResource AnimationText => _AnimationText ?? (_AnimationText = CreateResource("AnimationText"));

        public ITextResource StopSimulationPopupTitle => _StopSimulationPopupTitle ?? (_StopSimulationPopupTitle = CreateResource("StopSimulationPopupTitle"));

        public ITextResource StopSimulationPopupDescription => _StopSimulationPopupDescription ?? (_StopSimulationPopupDescription = CreateResource("StopSimulationPopupDescription"));

        public ITextResource StopSimulationPopupPositiveButton => _StopSimulationPopupPositiveButton ?? (_StopSimulationPopupPositiveButton = CreateResource("StopSimulationPopupPositiveButton"));

        public ITextResource StopSimulationPopupNegativeButton => _StopSimulationPopupNegativeButton ?? (_StopSimulationPopupNegativeButton = CreateResource("StopSimulationPopupNegativeButton"));

        /// <summary>
        /// Each field stays null until its property is first read.
        /// </summary>
        private ITextResource _SimulationTitle;
        private ITextResource _OperationCompleted;
        private ITextResource _OperationFailed;
        private ITextResource _AnimationText;
        private ITextResource _StopSimulationPopupTitle;
        private ITextResource _StopSimulationPopupDescription;
        private ITextResource _StopSimulationPopupPositiveButton;
        private ITextResource _StopSimulationPopupNegativeButton;
    }

    public static class TextResourceManagerExtensions
    {
        /// <summary>
        /// Creates a new table on this manager and returns whatever RegisterTextResource gives back
        /// for it. Each call constructs a fresh instance before registering.
        /// </summary>
        public static LevelSimulationPluginUIXamarinTexts LevelSimulationPluginUIXamarinTexts(this ITextResourceManager @this)
            => @this.RegisterTextResource(new LevelSimulationPluginUIXamarinTexts(@this), false);
    }
}
