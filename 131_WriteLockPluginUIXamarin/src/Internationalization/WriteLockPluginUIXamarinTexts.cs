/*
 * Holds the localized texts of the write-lock plugin as a table of text resources, with resource
 * names following an XML name pattern in this assembly. Each public property maps one key to a
 * resource that is created on first read and cached in the private field beside it, so the base
 * class's CreateResource runs once per key.
 */
using TextResources;
using TextResources.ResourceManager;

namespace WriteLockPlugin.UI.Xamarin.Internationalization
{
	public class WriteLockPluginUIXamarinTexts: LocalTextTableBase
	{
		/// <summary>
		/// The assembly, the name pattern with its {0} slot and the four language codes all go to
		/// LocalTextTableBase, which decides how they are combined.
		/// </summary>
		public WriteLockPluginUIXamarinTexts(ITextResourceManager textResourceManager)
			: base(textResourceManager
             ,typeof(WriteLockPluginUIXamarinTexts).Assembly
             ,"WriteLockPlugin.UI.Xamarin.Internationalization.{0}.xml"
             ,new string[]
             {
                "deu"
                ,"eng"
                ,"fra"
                ,"rus"
             }
             )
		{
		}

    /// <summary>
    /// Property names swap the dot of a key for an underscore, so WAAHandling_Title reads key
    /// WAAHandling.Title, while the other keys match their property names exactly. If
    /// CreateResource returned null, the field would stay null and the next read would call it
    /// again.
    /// </summary>
    public ITextResource WAAHandling_Title => _WAAHandling_Title ?? (_WAAHandling_Title = CreateResource("WAAHandling.Title"));
    private ITextResource _WAAHandling_Title;
    public ITextResource CurrentRole => _CurrentRole ?? (_CurrentRole = CreateResource("CurrentRole"));
    private ITextResource _CurrentRole;
    public ITextResource UsePasswordForRole => _UsePasswordForRole ?? (_UsePasswordForRole = CreateResource("UsePasswordForRole"));
    private ITextResource _UsePasswordForRole;
    public ITextResource Password => _Password ?? (_Password = CreateResource("Password"));
    private ITextResource _Password;
    public ITextResource RolePasswordDisabled => _RolePasswordDisabled ?? (_RolePasswordDisabled = CreateResource("RolePasswordDisabled"));
    private ITextResource _RolePasswordDisabled;
    public ITextResource RolePasswordNotDisabled => _RolePasswordNotDisabled ?? (_RolePasswordNotDisabled = CreateResource("RolePasswordNotDisabled"));
    private ITextResource _RolePasswordNotDisabled;
    public ITextResource InvalidPassword => _InvalidPassword ?? (_InvalidPassword = CreateResource("InvalidPassword"));
    private ITextResource _InvalidPassword;
    public ITextResource UnknownFailure => _UnknownFailure ?? (_UnknownFailure = CreateResource("UnknownFailure"));
    private ITextResource _UnknownFailure;
    public ITextResource LoggedInAs => _LoggedInAs ?? (_LoggedInAs = CreateResource("LoggedInAs"));
    private ITextResource _LoggedInAs;
    public ITextResource PasswordWritten => _PasswordWritten ?? (_PasswordWritten = CreateResource("PasswordWritten"));
    private ITextResource _PasswordWritten;
    public ITextResource EnterPasswordPlaceholder => _EnterPasswordPlaceholder ?? (_EnterPasswordPlaceholder = CreateResource("EnterPasswordPlaceholder"));
    private ITextResource _EnterPasswordPlaceholder;
    public ITextResource TypeAPasswordForRole => _TypeAPasswordForRole ?? (_TypeAPasswordForRole = CreateResource("TypeAPasswordForRole"));
    private ITextResource _TypeAPasswordForRole;
    public ITextResource EditRolePassword => _EditRolePassword ?? (_EditRolePassword = CreateResource("EditRolePassword"));
    private ITextResource _EditRolePassword;
    /// <summary>
    /// Its text serves as a format string: SelectRoleViewModel puts the current role name into {0}.
    /// </summary>
    public ITextResource EnterPasswordForRolePlaceholder => _EnterPasswordForRolePlaceholder ?? (_EnterPasswordForRolePlaceholder = CreateResource("EnterPasswordForRolePlaceholder"));
    private ITextResource _EnterPasswordForRolePlaceholder;

    /// <summary>
    /// SelectRoleViewModel uses this as its dialog title, and Ok and Cancel below as its button
    /// texts.
    /// </summary>
    public ITextResource Roles => _Roles ?? (_Roles = CreateResource("Roles"));
    private ITextResource _Roles;

    public ITextResource Ok => _Ok ?? (_Ok = CreateResource("Ok"));
    private ITextResource _Ok;

    public ITextResource Cancel => _Cancel ?? (_Cancel = CreateResource("Cancel"));
    private ITextResource _Cancel;


    public ITextResource Confirm => _Confirm ?? (_Confirm = CreateResource("Confirm"));
    private ITextResource _Confirm;

    public ITextResource Back => _Back ?? (_Back = CreateResource("Back"));
    private ITextResource _Back;

    
  }
}
