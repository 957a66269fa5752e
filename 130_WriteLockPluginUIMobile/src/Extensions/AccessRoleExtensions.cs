/*
 * Maps an AccessRole to its localized display name by reading the matching entry of the given text
 * table. Any role without a case here falls back to the enum's own ToString name, so that name is
 * shown untranslated.
 */
using HMI.Base.Communication;
using HMI.Core;
using WriteLockPlugin.UI.Mobile.Internationalization;

namespace WriteLockPlugin.UI.Mobile.Extensions
{
    static class AccessRoleExtensions
    {
        public static string GetAccessRoleTranslatedName(this AccessRole accessRole, WriteLockPluginUIMobileTexts texts) => accessRole switch
        {
            AccessRole.User => texts.User.Value,
            AccessRole.Operator => texts.Operator.Value,
            AccessRole.Expert => texts.Expert.Value,
            AccessRole.Service => texts.Service.Value,
            AccessRole.Factory => texts.Factory.Value,
            AccessRole.Production => texts.Production.Value,
            AccessRole.NoAccess => texts.NoAccess.Value,
            _ => accessRole.ToString(),
        };
    }
}
