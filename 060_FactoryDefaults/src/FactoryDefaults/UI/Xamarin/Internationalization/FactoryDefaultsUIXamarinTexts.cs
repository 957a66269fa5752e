/*
 * Supplies the localized strings for the factory defaults screen. The constructor gives the base
 * table this assembly, a resource name pattern with a {0} placeholder and four language codes.
 * Each property creates one text resource by key on its first read and caches it. The extension
 * method builds a table for a given manager and returns what RegisterTextResource gives back.
 */
using System.Reflection;
using TextResources.ResourceManager;

namespace FactoryDefaults.UI.Xamarin.Internationalization;

using TextResources;

public class FactoryDefaultsUIXamarinTexts : LocalTextTableBase
{
    /// <summary>
    /// Each backing field stays null until its property is first read; after that, the cached
    /// resource is returned on every read.
    /// </summary>
    private ITextResource _FactoryDefaultsDescription;
    private ITextResource _RestoreCommandText;
    private ITextResource _RestoreAlertTitle;
    private ITextResource _RestoreAlertDescription;
    private ITextResource _RestoreAlertConfirm;
    private ITextResource _RestoreAlertCancel;
    private ITextResource _RestoreSuccessful;
    private ITextResource _RestoreFailed;

    public FactoryDefaultsUIXamarinTexts(ITextResourceManager textResourceManager)
        :base(textResourceManager, typeof(FactoryDefaultsUIXamarinTexts).Assembly, "FactoryDefaults.UI.Xamarin.Internationalization.{0}.xml",
            new string[]{"deu", "eng", "fra", "rus"}) { }

    /// <summary>
    /// Each key passed to CreateResource is a string literal equal to the property's name, so a new
    /// property must pass its own matching key.
    /// </summary>
    public ITextResource FactoryDefaultsDescription => _FactoryDefaultsDescription ?? (_FactoryDefaultsDescription = CreateResource("FactoryDefaultsDescription"));

    public ITextResource RestoreCommandText => _RestoreCommandText ?? (_RestoreCommandText = CreateResource("RestoreCommandText"));

    public ITextResource RestoreAlertTitle => _RestoreAlertTitle ?? (_RestoreAlertTitle = CreateResource("RestoreAlertTitle"));

    public ITextResource RestoreAlertDescription => _RestoreAlertDescription ?? (_RestoreAlertDescription = CreateResource("RestoreAlertDescription"));

    public ITextResource RestoreAlertConfirm => _RestoreAlertConfirm ?? (_RestoreAlertConfirm = CreateResource("RestoreAlertConfirm"));

    public ITextResource RestoreAlertCancel => _RestoreAlertCancel ?? (_RestoreAlertCancel = CreateResource("RestoreAlertCancel"));

    public ITextResource RestoreSuccessful => _RestoreSuccessful ?? (_RestoreSuccessful = CreateResource("RestoreSuccessful"));

    public ITextResource RestoreFailed => _RestoreFailed ?? (_RestoreFailed = CreateResource("RestoreFailed"));
}

public static class TextResourceManagerExtensions
{
    /// <summary>
    /// Creates a new table for this manager on every call and returns the result of
    /// RegisterTextResource rather than the new instance directly.
    /// </summary>
    public static FactoryDefaultsUIXamarinTexts FactoryDefaultsUIXamarinTexts(this ITextResourceManager @this) => @this.RegisterTextResource(new FactoryDefaultsUIXamarinTexts(@this), false);
}
