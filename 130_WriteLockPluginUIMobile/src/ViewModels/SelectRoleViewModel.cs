/*
 * Backs a role-picker popup. It wraps the supplied roles as selectable items, tracks the selected
 * one, and decides whether the commit button is enabled. Picking a different available role moves
 * the selection and raises change notifications. A password is demanded only when the picked role
 * is protected and differs from the role selected at start. ValidateCommand copies text from
 * VPassword into Password, runs PasswordValidator on it, and applies the results back to the
 * validatables.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using FluentValidation;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using Microsoft.Maui.Controls;
using Plugin.FluentValidationRules;
using WriteLockPlugin.UI.Mobile.Internationalization;

namespace WriteLockPlugin.UI.Mobile.ViewModels
{
    public class SelectRoleViewModel : PopupViewModel, IValidate<SelectRoleViewModel>
    {
        private readonly WriteLockPluginUIMobileTexts texts;
        public Validatable<string> VPassword { get; } = new Validatable<string>("Password");
        private AccessRole lastRoleId;
        private readonly AccessRole firstRoleId;
        public string Password { get; private set; } = string.Empty;
        private PasswordValidator passwordValidator = null!;
        private Validatables validatables = null!;


        public SelectRoleViewModel(IEnumerable<IAccessRoleDetails> roles, WriteLockPluginUIMobileTexts texts, int passwordLength)
        {
            PasswordLength = passwordLength;
            // ToList fixes the item instances; with a deferred Select, each enumeration of Roles
            // would build fresh items and lose IsSelected changes.
            Roles = roles.Select(role => new RoleViewModelItem(role)).ToList();
            // Requires at least one incoming role to be selected, since CurrentRole is null
            // otherwise.
            this.lastRoleId = this.CurrentRole.Id;
            this.firstRoleId = this.lastRoleId;
            this.texts = texts;
            DialogTitle = texts.Roles.Value;
            PositiveButtonText = texts.Ok.Value;
            CancelButtonText = texts.Cancel.Value;


            SetupForValidation();
        }
        public IEnumerable<RoleViewModelItem> Roles { get; }
        public RoleViewModelItem CurrentRole => Roles.FirstOrDefault(x => x.IsSelected);

        public ICommand CheckedChangeCommand => new Command(tappedRole =>
        {
            var role = (RoleViewModelItem)tappedRole;


            // do something only if the selected role has changed
            if (CurrentRole != role)
            {
                // An unavailable role leaves the selection as it is, yet the notifications and the
                // commit state below are still refreshed.
                if (role.IsAvailableForLogin)
                {

                    // unselect the current role
                    Roles.FirstOrDefault(x => x.IsSelected).IsSelected = false;
                    // and select the new one
                    Roles.FirstOrDefault(x => x.Name == role.Name).IsSelected = true;
                }
                this.lastRoleId = this.CurrentRole.Id;

                // notify the password protection state has changed
                RaisePropertyChanged(nameof(IsPasswordProtected));
                //  notify the selected value has changed
                RaisePropertyChanged(nameof(CurrentRole));
                // notify the password placeholder has changed
                RaisePropertyChanged(nameof(PasswordPlaceholder));

                // enable the commit button depending the role password state
                CommitEnabled = !IsPasswordProtected
                    || ((!string.IsNullOrEmpty(Password) && VPassword.IsValid));

            }
        });

        public int PasswordLength { get; }

        public string PasswordPlaceholder => string.Format(this.texts.EnterPasswordForRolePlaceholder.Value, this.CurrentRole.Name);
        /// <summary>
        /// Example: starting on a protected role gives false for it; switching to another protected
        /// role gives true, and switching back gives false again.
        /// </summary>
        public bool IsPasswordProtected => CurrentRole.IsPasswordProtected && this.firstRoleId != this.CurrentRole.Id;

        #region Validation

        public void SetupForValidation()
        {
            // Runs from the constructor after PasswordLength is set, because the validator
            // captures that length.
            passwordValidator = new PasswordValidator(PasswordLength);
            validatables = new Validatables(VPassword);
        }

        public void ClearValidation(string clearOptions = "")
        {
            validatables.Clear(true);
        }

        /// <summary>
        /// Runs the rules, applies their results to the validatables, and returns the overall
        /// result.
        /// </summary>
        public OverallValidationResult Validate(SelectRoleViewModel model)
            => passwordValidator.Validate(model).ApplyResultsTo(validatables);
        public ICommand ClearValidationCommand => new Command(() => ClearValidation());
        public ICommand ValidateCommand => new Command(() =>
        {
            // Copied first because the validator reads Password, not VPassword.
            Password = VPassword.Value;
            // The commit check below tests the role's own flag rather than IsPasswordProtected, so
            // here even the starting role, if protected, needs a valid password.
            var asd = Validate(this);

            // enable the commit button depending the role password state, once validated
            CommitEnabled = !CurrentRole.IsPasswordProtected
                || ((!string.IsNullOrEmpty(Password) && asd.IsValidOverall));

        });
        #endregion
    }
    /// <summary>
    /// Rules apply only to a non-empty password: its length must equal passwordLength, and then it
    /// must be digits only; StopOnFirstFailure skips the digit test after a length failure. With
    /// length 4, "123" fails on length and "12a4" fails on digits; an empty password passes, so
    /// callers check for emptiness themselves.
    /// </summary>
    class PasswordValidator : AbstractValidator<SelectRoleViewModel>
    {
        public PasswordValidator(int passwordLength)
        {
            this.When(vm => !string.IsNullOrEmpty(vm.Password),
                () => RuleFor(vm => vm.Password)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(s => s.Length == passwordLength)
                    .Must(s => System.Text.RegularExpressions.Regex.Match(s, "^[0-9]+$", System.Text.RegularExpressions.RegexOptions.Compiled).Success));
        }
    }
}
