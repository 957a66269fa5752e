/*
 * Provides localized text resources for the device snapshot mobile UI. The base constructor gets
 * the manager, this assembly, a resource name pattern whose {0} placeholder takes a language code,
 * and seven language codes. Each property builds its resource on first read through
 * CreateResource, using a key equal to the property name, and caches it in its backing field, so
 * later reads return the same instance. The extension method below builds the table for a manager
 * and registers it with that same manager.
 */
using TextResources;
using TextResources.ResourceManager;

namespace DeviceSnapshot.UI.Mobile.Internationalization;

/// <include file='API-Doc.xml' path='doc/members/member[@name="M:DeviceSnapshot.UI.Mobile.Internationalization.DeviceSnapshotUIMobileTexts.#ctor(HMI.Core.ITextResourceManager)"]/*' />
public class DeviceSnapshotUIMobileTexts : LocalTextTableBase
{
    /// <summary>
    /// Every backing field stays null until its property is first read; the ??= assignment then
    /// stores the created resource, so CreateResource runs once per key per instance in
    /// single-threaded use.
    /// </summary>
    private ITextResource _page_snapshot_title;
    private ITextResource _snapshot_description_text_a;
    private ITextResource _snapshot_description_text_b;
    /// <summary>
    /// Copied once into MainViewModel.SnapshotButtonText by its constructor, so later language
    /// changes don't reach that property.
    /// </summary>
    private ITextResource _snapshot_button_text;
    /// <summary>
    /// MainViewModel shows this as the busy page title while a snapshot is being created.
    /// </summary>
    private ITextResource _snapshot_busy_title;
    /// <summary>
    /// Label of the busy page's stop button, whose command cancels the running snapshot.
    /// </summary>
    private ITextResource _snapshot_cancel_button_text;
    /// <summary>
    /// Shown as an info notification for 3000 ms, and only on the first press of the stop button.
    /// </summary>
    private ITextResource _snapshot_canceled;
    /// <summary>
    /// MainViewModel shows this text, then a space, then the name returned by the file service.
    /// </summary>
    private ITextResource _notification_file_saved;
    /// <summary>
    /// Shown as an error notification when the snapshot failed or threw and was not cancelled.
    /// </summary>
    private ITextResource _snapshot_failed;

    /// <summary>
    ///     Initializes a new instance of the <see cref="DeviceSnapshotUIMobileTexts" /> class.
    /// </summary>
    /// <param name="textResourceManager">The text resource manager.</param>
    public DeviceSnapshotUIMobileTexts(ITextResourceManager textResourceManager)
        : base(textResourceManager, typeof(DeviceSnapshotUIMobileTexts).Assembly, "DeviceSnapshot.UI.Mobile.Internationalization.{0}.xml", new[] { "deu", "eng", "fra", "por", "rus", "spa", "zho" })
    { }

    /// <include file='API-Doc.xml' path='/doc/members/member[@name="P:DeviceSnapshot.UI.Mobile.Internationalization.DeviceSnapshotUIMobileTexts.page_snapshot_title"]/*' />
    public ITextResource page_snapshot_title => _page_snapshot_title ??= CreateResource("page_snapshot_title");

    /// <include file='API-Doc.xml' path='/doc/members/member[@name="P:DeviceSnapshot.UI.Mobile.Internationalization.DeviceSnapshotUIMobileTexts.snapshot_description_text_a"]/*' />
    public ITextResource snapshot_description_text_a => _snapshot_description_text_a ??= CreateResource("snapshot_description_text_a");

    /// <include file='API-Doc.xml' path='/doc/members/member[@name="P:DeviceSnapshot.UI.Mobile.Internationalization.DeviceSnapshotUIMobileTexts.snapshot_description_text_b"]/*' />
    public ITextResource snapshot_description_text_b => _snapshot_description_text_b ??= CreateResource("snapshot_description_text_b");

    /// <include file='API-Doc.xml' path='/doc/members/member[@name="P:DeviceSnapshot.UI.Mobile.Internationalization.DeviceSnapshotUIMobileTexts.snapshot_button_text"]/*' />
    public ITextResource snapshot_button_text => _snapshot_button_text ??= CreateResource("snapshot_button_text");

    /// <include file='API-Doc.xml' path='/doc/members/member[@name="P:DeviceSnapshot.UI.Mobile.Internationalization.DeviceSnapshotUIMobileTexts.snapshot_busy_title"]/*' />
    public ITextResource snapshot_busy_title => _snapshot_busy_title ??= CreateResource("snapshot_busy_title");

    /// <include file='API-Doc.xml' path='/doc/members/member[@name="P:DeviceSnapshot.UI.Mobile.Internationalization.DeviceSnapshotUIMobileTexts.snapshot_cancel_button_text"]/*' />
    public ITextResource snapshot_cancel_button_text => _snapshot_cancel_button_text ??= CreateResource("snapshot_cancel_button_text");

    /// <include file='API-Doc.xml' path='/doc/members/member[@name="P:DeviceSnapshot.UI.Mobile.Internationalization.DeviceSnapshotUIMobileTexts.snapshot_canceled"]/*' />
    public ITextResource snapshot_canceled => _snapshot_canceled ??= CreateResource("snapshot_canceled");

    /// <include file='API-Doc.xml' path='/doc/members/member[@name="P:DeviceSnapshot.UI.Mobile.Internationalization.DeviceSnapshotUIMobileTexts.notification_file_saved"]/*' />
    public ITextResource notification_file_saved => _notification_file_saved ??= CreateResource("notification_file_saved");

    /// <include file='API-Doc.xml' path='/doc/members/member[@name="P:DeviceSnapshot.UI.Mobile.Internationalization.DeviceSnapshotUIMobileTexts.snapshot_failed"]/*' />
    public ITextResource snapshot_failed => _snapshot_failed ??= CreateResource("snapshot_failed");
}


/// <summary>
///     Defines extensionmethods for registering localization tables
/// </summary>
public static class TextResourceManagerExtensions
{
    /// <summary>
    ///     Registers text resource for DeviceSnapshotUIMobileTexts text resource provider
    /// </summary>
    /// <param name="this">The text resource manager.</param>
    /// <returns>
    ///     DeviceSnapshotUIMobileTexts' text resource (the same one as the given one)
    /// </returns>
    public static DeviceSnapshotUIMobileTexts DeviceSnapshotUIMobileTexts(this ITextResourceManager @this)
    {
        // The new table is given the same manager it is registered with; the method returns
        // whatever RegisterTextResource returns.
        return @this.RegisterTextResource(new DeviceSnapshotUIMobileTexts(@this), false);
    }
}
