/*
 * Supplies the localized texts of the factory-defaults mobile UI from embedded XML tables, one
 * table per language. The constructor gives the base class this assembly, a resource-name pattern
 * whose {0} is filled with a language code, and seven language codes. Each property creates its
 * resource through CreateResource on first read and caches it in its backing field. The extension
 * method builds a table over a manager and registers it with that same manager.
 */
namespace FactoryDefaults.UI.Mobile.Internationalization;

using TextResources;
using TextResources.ResourceManager;

/// <summary>
/// accessing local text resources
/// </summary>
public class FactoryDefaultsUIMobileTexts : LocalTextTableBase
{
	/// <summary>
	/// Each backing field stays null until its property is first read, and it then holds that
	/// resource for later reads.
	/// </summary>
	private ITextResource? _FactoryDefaultsDescription;
	private ITextResource? _RestoreCommandText;
	private ITextResource? _RestoreAlertTitle;
	private ITextResource? _RestoreAlertDescription;
	private ITextResource? _RestoreAlertConfirm;
	private ITextResource? _RestoreAlertCancel;
	private ITextResource? _RestoreSuccessful;
	private ITextResource? _RestoreFailed;

	/// <summary>
	/// The same manager is passed to the base class and later used for registration by the
	/// extension method.
	/// </summary>
	public FactoryDefaultsUIMobileTexts(ITextResourceManager textResourceManager) : base(
		textResourceManager,
		typeof(FactoryDefaultsUIMobileTexts).Assembly,
		"FactoryDefaults.UI.Mobile.Internationalization.{0}.xml",
		new[] { "deu", "eng", "fra", "por", "rus", "spa", "zho" })
	{
	}

	/// <summary>
	/// nameof makes the property name the resource key, so renaming a property changes which entry
	/// is looked up in the XML tables.
	/// </summary>
	public ITextResource FactoryDefaultsDescription =>
		_FactoryDefaultsDescription ?? (_FactoryDefaultsDescription = CreateResource(nameof(FactoryDefaultsDescription)));
	
	public ITextResource RestoreCommandText =>
		_RestoreCommandText ?? (_RestoreCommandText = CreateResource(nameof(RestoreCommandText)));

	public ITextResource RestoreAlertTitle =>
		_RestoreAlertTitle ?? (_RestoreAlertTitle = CreateResource(nameof(RestoreAlertTitle)));

	public ITextResource RestoreAlertDescription =>
		_RestoreAlertDescription ?? (_RestoreAlertDescription = CreateResource(nameof(RestoreAlertDescription)));

	public ITextResource RestoreAlertConfirm =>
		_RestoreAlertConfirm ?? (_RestoreAlertConfirm = CreateResource(nameof(RestoreAlertConfirm)));

	public ITextResource RestoreAlertCancel =>
		_RestoreAlertCancel ?? (_RestoreAlertCancel = CreateResource(nameof(RestoreAlertCancel)));

	public ITextResource RestoreSuccessful =>
		_RestoreSuccessful ?? (_RestoreSuccessful = CreateResource(nameof(RestoreSuccessful)));

	public ITextResource RestoreFailed =>
		_RestoreFailed ?? (_RestoreFailed = CreateResource(nameof(RestoreFailed)));
}

/// <summary>
/// Convenience extension registering the local text table with an ITextResourceManager.
/// </summary>
public static class TextResourceManagerExtensions
{
	public static FactoryDefaultsUIMobileTexts FactoryDefaultsUIMobileTexts(
		this ITextResourceManager @this)
	{
		// Each call constructs a new table and returns the result of RegisterTextResource, passing
		// false through unchanged.
		return @this.RegisterTextResource(new FactoryDefaultsUIMobileTexts(@this), false);
	}
}
