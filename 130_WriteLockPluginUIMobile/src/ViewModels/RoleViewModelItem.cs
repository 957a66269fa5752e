/*
 * Wraps one access role's details for the selection list, reading name, id, login availability and
 * password protection live from the details object. IsSelected starts from the role's logged-in
 * flag and then changes on its own.
 */
using System.Linq;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Controls.Mobile.Utils;
using HMI.Core.Services.WriteLock.ServiceModel.Common;

namespace WriteLockPlugin.UI.Mobile.ViewModels
{
    public class RoleViewModelItem : NotificationObject
    {
        private readonly IAccessRoleDetails role;

        public RoleViewModelItem(IAccessRoleDetails role)
        {
            this.role = role ?? throw new System.ArgumentNullException(nameof(role));
            // Only the initial value comes from the details; later selection changes are not
            // written back.
            IsSelected = role.IsLoggedIn;
        }

        public AccessRole Id => role.Role;

        public string Name => role.Name.Value;

        public bool IsAvailableForLogin => role.IsAvailableForLogin;

        public bool IsPasswordProtected => role.IsPasswordProtected;

        private bool isSelected;

        public bool IsSelected
        {
            get => isSelected;
            set => SetProperty(ref isSelected, value);
        }

        /// <summary>
        /// True only if the role's CanEditPasswords contains Operator; an empty list gives false.
        /// </summary>
        public bool CanEditOperatorPassword => role.CanEditPasswords.Any(r => r == AccessRole.Operator);
        public bool CanEditExpertPassword => role.CanEditPasswords.Any(r => r == AccessRole.Expert);
    }
}
