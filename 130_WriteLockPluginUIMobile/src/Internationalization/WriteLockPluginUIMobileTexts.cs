/*
 * Supplies the plugin's localized UI strings as text resources created on first use. The
 * constructor hands the base table the manager, this assembly, a resource-name pattern and seven
 * language codes. Each property calls CreateResource once and caches the result in its backing
 * field. The extension method builds and registers the table straight from an
 * ITextResourceManager, and the role names here feed AccessRoleExtensions.
 */
using System.Reflection;
using TextResources;
using TextResources.ResourceManager;

namespace WriteLockPlugin.UI.Mobile.Internationalization
{
    public class WriteLockPluginUIMobileTexts : LocalTextTableBase
    {
        /// <summary>
        /// Every backing field stays null until its property is first read; the property then
        /// stores the created resource here and returns the cached one on later reads.
        /// </summary>
        private ITextResource _WAAHandling_Title;
        private ITextResource _CurrentRole;
        private ITextResource _UsePasswordForRole;
        private ITextResource _Password;
        private ITextResource _RolePasswordDisabled;
        private ITextResource _RolePasswordNotDisabled;
        private ITextResource _InvalidPassword;
        private ITextResource _UnknownFailure;
        private ITextResource _LoggedInAs;
        private ITextResource _PasswordWritten;
        private ITextResource _EnterPasswordPlaceholder;
        private ITextResource _TypeAPasswordForRole;
        private ITextResource _EditRolePassword;
        private ITextResource _EnterPasswordForRolePlaceholder;
        private ITextResource _Roles;
        private ITextResource _Ok;
        private ITextResource _Cancel;
        private ITextResource _Confirm;
        private ITextResource _Back;
        private ITextResource _User;
        private ITextResource _Operator;
        private ITextResource _Expert;
        private ITextResource _Service;
        private ITextResource _Factory;
        private ITextResource _Production;
        private ITextResource _NoAccess;

        /// <summary>
        /// The base class receives the assembly that holds the resources, a name pattern with a {0}
        /// slot, and the language codes; this class itself only adds the cached properties.
        /// </summary>
        public WriteLockPluginUIMobileTexts(ITextResourceManager textResourceManager)
            : base(textResourceManager, typeof(WriteLockPluginUIMobileTexts).GetTypeInfo().Assembly, "WriteLockPlugin.UI.Mobile.Internationalization.{0}.xml", new string[] { "deu", "eng", "fra", "por", "rus", "spa", "zho" }) { }
        /// <summary>
        /// The key contains a dot, which a property name cannot, so it is written as a literal
        /// instead of coming from nameof.
        /// </summary>
        public ITextResource WAAHandling_Title => _WAAHandling_Title ?? (_WAAHandling_Title = CreateResource("WAAHandling.Title"));
        /// <summary>
        /// The key comes from nameof, so renaming this or any similar property also changes the key
        /// it looks up.
        /// </summary>
        public ITextResource CurrentRole => _CurrentRole ?? (_CurrentRole = CreateResource(nameof(CurrentRole)));
        public ITextResource UsePasswordForRole => _UsePasswordForRole ?? (_UsePasswordForRole = CreateResource(nameof(UsePasswordForRole)));
        public ITextResource Password => _Password ?? (_Password = CreateResource(nameof(Password)));
        public ITextResource RolePasswordDisabled => _RolePasswordDisabled ?? (_RolePasswordDisabled = CreateResource(nameof(RolePasswordDisabled)));
        public ITextResource RolePasswordNotDisabled => _RolePasswordNotDisabled ?? (_RolePasswordNotDisabled = CreateResource(nameof(RolePasswordNotDisabled)));
        public ITextResource InvalidPassword => _InvalidPassword ?? (_InvalidPassword = CreateResource(nameof(InvalidPassword)));
        public ITextResource UnknownFailure => _UnknownFailure ?? (_UnknownFailure = CreateResource(nameof(UnknownFailure)));
        public ITextResource LoggedInAs => _LoggedInAs ?? (_LoggedInAs = CreateResource(nameof(LoggedInAs)));
        public ITextResource PasswordWritten => _PasswordWritten ?? (_PasswordWritten = CreateResource(nameof(PasswordWritten)));
        public ITextResource EnterPasswordPlaceholder => _EnterPasswordPlaceholder ?? (_EnterPasswordPlaceholder = CreateResource(nameof(EnterPasswordPlaceholder)));
        public ITextResource TypeAPasswordForRole => _TypeAPasswordForRole ?? (_TypeAPasswordForRole = CreateResource(nameof(TypeAPasswordForRole)));
        public ITextResource EditRolePassword => _EditRolePassword ?? (_EditRolePassword = CreateResource(nameof(EditRolePassword)));
        /// <summary>
        /// SelectRoleViewModel passes this text to string.Format as the format, with the current
        /// role's name as its only argument.
        /// </summary>
        public ITextResource EnterPasswordForRolePlaceholder => _EnterPasswordForRolePlaceholder ?? (_EnterPasswordForRolePlaceholder = CreateResource(nameof(EnterPasswordForRolePlaceholder)));
        public ITextResource Roles => _Roles ?? (_Roles = CreateResource(nameof(Roles)));
        public ITextResource Ok => _Ok ?? (_Ok = CreateResource(nameof(Ok)));
        public ITextResource Cancel => _Cancel ?? (_Cancel = CreateResource(nameof(Cancel)));
        public ITextResource Confirm => _Confirm ?? (_Confirm = CreateResource(nameof(Confirm)));
        public ITextResource Back => _Back ?? (_Back = CreateResource(nameof(Back)));
        /// <summary>
        /// User through NoAccess supply the role names returned by GetAccessRoleTranslatedName.
        /// </summary>
        public ITextResource User => _User ?? (_User = CreateResource(nameof(User)));
        public ITextResource Operator => _Operator ?? (_Operator = CreateResource(nameof(Operator)));
        public ITextResource Expert => _Expert ?? (_Expert = CreateResource(nameof(Expert)));
        public ITextResource Service => _Service ?? (_Service = CreateResource(nameof(Service)));
        public ITextResource Factory => _Factory ?? (_Factory = CreateResource(nameof(Factory)));
        public ITextResource Production => _Production ?? (_Production = CreateResource(nameof(Production)));
        public ITextResource NoAccess => _NoAccess ?? (_NoAccess = CreateResource(nameof(NoAccess)));
    }
    public static class TextResourceManagerExtensions
    {
        /// <summary>
        /// Each call constructs a new table and returns whatever RegisterTextResource gives back
        /// for it.
        /// </summary>
        public static WriteLockPluginUIMobileTexts WriteLockPluginUIMobileTexts(this ITextResourceManager @this)
            => @this.RegisterTextResource(new WriteLockPluginUIMobileTexts(@this));
    }
}
