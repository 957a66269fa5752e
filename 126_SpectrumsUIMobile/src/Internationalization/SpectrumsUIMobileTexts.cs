/*
 * Supplies localized texts for the mobile spectrum screens as ITextResource properties, each tied
 * to a resource key. The constructor gives the base class the text resource manager, the assembly
 * that defines this class, a resource name pattern with a {0} slot and a list of seven language
 * identifiers. Each property builds its resource through the base class's CreateResource on first
 * read and keeps it in a matching private field, so later reads return the same object. The
 * extension method at the end constructs an instance, passes it to RegisterTextResource and
 * returns what that call returns.
 */
using TextResources.ResourceManager;
using System.Reflection;
using TextResources;

namespace Spectrums.UI.Mobile.Internationalization;
/// <summary>
/// The base class LocalTextTableBase provides CreateResource, and every property here relies on it
/// and on the tables described in the constructor.
/// </summary>
public class SpectrumsUIMobileTexts: LocalTextTableBase
{
    /// <summary>
    /// Each backing field stays null until its property is first read, so a null field means that
    /// text has not been requested yet.
    /// </summary>
    ITextResource _ActionsTitle;
    ITextResource _NewSpectrumTitle;
    ITextResource _NewSpectrumDescription;
    ITextResource _ApplyButtonText;
    ITextResource _BackButtonText;
    ITextResource _ExtendSpectrumTitle;
    ITextResource _ExtendSpectrumDescription;
    ITextResource _DeleteSpectrumTitle;
    ITextResource _DeleteSpectrumDescription;
    ITextResource _DeletePartOfSpectrumTitle;
    ITextResource _DeletePartOfSpectrumDescription;
    ITextResource _AmplitudeFormat;
    ITextResource _DistanceFormat;
    ITextResource _ActionSuccess;
    ITextResource _ActionFailed;
    ITextResource _DialogPositiveButtonText;
    ITextResource _DialogNegativeButtonText;
    ITextResource _AddAnnotation;
    ITextResource _ExecutingAction;
    ITextResource _CyclicReadToggledOn;
    ITextResource _CyclicReadToggledOff;
    ITextResource _LoadingText;

    /// <summary>
    /// The assembly is found through reflection on this type, and LocalTextTableBase decides how
    /// the name pattern and the language list are used.
    /// </summary>
    public SpectrumsUIMobileTexts(ITextResourceManager textResourceManager) : base(textResourceManager, typeof(SpectrumsUIMobileTexts).GetTypeInfo().Assembly, "Spectrums.UI.Mobile.Internationalization.{0}.xml", new string[] {
  "deu",
  "eng",
  "fra",
  "por",
  "rus",
  "spa",
  "zho"})
    {
    }

    /// <summary>
    /// Each key string equals its property name, so renaming one without the other changes which
    /// entry CreateResource is asked for.
    /// </summary>
    public ITextResource ActionsTitle => _ActionsTitle ?? ( _ActionsTitle = CreateResource("ActionsTitle"));
    public ITextResource NewSpectrumTitle => _NewSpectrumTitle ?? ( _NewSpectrumTitle = CreateResource("NewSpectrumTitle"));
    public ITextResource NewSpectrumDescription => _NewSpectrumDescription ?? ( _NewSpectrumDescription = CreateResource("NewSpectrumDescription"));
    public ITextResource ApplyButtonText => _ApplyButtonText ?? ( _ApplyButtonText = CreateResource("ApplyButtonText"));
    public ITextResource BackButtonText => _BackButtonText ?? ( _BackButtonText = CreateResource("BackButtonText"));
    public ITextResource ExtendSpectrumTitle => _ExtendSpectrumTitle ?? ( _ExtendSpectrumTitle = CreateResource("ExtendSpectrumTitle"));
    public ITextResource ExtendSpectrumDescription => _ExtendSpectrumDescription ?? ( _ExtendSpectrumDescription = CreateResource("ExtendSpectrumDescription"));
    public ITextResource DeleteSpectrumTitle => _DeleteSpectrumTitle ?? ( _DeleteSpectrumTitle = CreateResource("DeleteSpectrumTitle"));
    public ITextResource DeleteSpectrumDescription => _DeleteSpectrumDescription ?? ( _DeleteSpectrumDescription = CreateResource("DeleteSpectrumDescription"));
    public ITextResource DeletePartOfSpectrumTitle => _DeletePartOfSpectrumTitle ?? ( _DeletePartOfSpectrumTitle = CreateResource("DeletePartOfSpectrumTitle"));
    public ITextResource DeletePartOfSpectrumDescription => _DeletePartOfSpectrumDescription ?? ( _DeletePartOfSpectrumDescription = CreateResource("DeletePartOfSpectrumDescription"));
    /// <summary>
    /// These two texts follow the same lazy pattern as the rest. A caller that formats with them
    /// depends on whatever placeholders the resource tables hold.
    /// </summary>
    public ITextResource AmplitudeFormat => _AmplitudeFormat ?? ( _AmplitudeFormat = CreateResource("AmplitudeFormat"));
    public ITextResource DistanceFormat => _DistanceFormat ?? ( _DistanceFormat = CreateResource("DistanceFormat"));
    public ITextResource ActionSuccess => _ActionSuccess ?? ( _ActionSuccess = CreateResource("ActionSuccess"));
    public ITextResource ActionFailed => _ActionFailed ?? ( _ActionFailed = CreateResource("ActionFailed"));
    public ITextResource DialogPositiveButtonText => _DialogPositiveButtonText ?? ( _DialogPositiveButtonText = CreateResource("DialogPositiveButtonText"));
    public ITextResource DialogNegativeButtonText => _DialogNegativeButtonText ?? ( _DialogNegativeButtonText = CreateResource("DialogNegativeButtonText"));
    public ITextResource AddAnnotation => _AddAnnotation ?? ( _AddAnnotation = CreateResource("AddAnnotation"));
    public ITextResource ExecutingAction => _ExecutingAction ?? ( _ExecutingAction = CreateResource("ExecutingAction"));
    public ITextResource CyclicReadToggledOn => _CyclicReadToggledOn ?? ( _CyclicReadToggledOn = CreateResource("CyclicReadToggledOn"));
    public ITextResource CyclicReadToggledOff => _CyclicReadToggledOff ?? ( _CyclicReadToggledOff = CreateResource("CyclicReadToggledOff"));
    public ITextResource LoadingText => _LoadingText ?? ( _LoadingText = CreateResource("LoadingText"));
}

/// <summary>
/// Gives ITextResourceManager a method named after the class, so callers can write
/// manager.SpectrumsUIMobileTexts().
/// </summary>
public static class TextResourceManagerExtensions
{
    /// <summary>
    /// Each call constructs a new table before registering it, and RegisterTextResource decides
    /// whether an earlier registration is reused.
    /// </summary>
    public static SpectrumsUIMobileTexts SpectrumsUIMobileTexts(this ITextResourceManager @this)
    {
        return @this.RegisterTextResource(new SpectrumsUIMobileTexts(@this));
    }
}
