
/*
 * Lets a text resource manager supply this plugin's strings. Each call builds a new texts object
 * bound to the manager and returns whatever RegisterTextResource gives back.
 */
namespace LevelSimulationPlugin.UI.Mobile.Internationalization
{
    using TextResourceManagerType = global::TextResources.ITextResourceManager;

    public static class TextResourceManagerExtensions
    {

        public static Internationalization.LevelSimulationPluginUIMobileTexts LevelSimulationPluginUIMobileTexts(this TextResourceManagerType @this)
        {
            return @this.RegisterTextResource<LevelSimulationPluginUIMobileTexts>(new LevelSimulationPluginUIMobileTexts(@this), false);
        }

    }
}
