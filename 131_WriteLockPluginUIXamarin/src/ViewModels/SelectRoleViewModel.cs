/*
 * Drives a popup for choosing an access role and, where needed, entering a password for it. Role
 * changes arrive through CurrentRoleChanged, which tracks the last selected role and refreshes the
 * password-related bindings; ValidateCommand copies the typed password, runs PasswordValidator and
 * sets CommitEnabled. SetupForValidation must run before Validate or ClearValidation, and the
 * constructor calls it.
 */
using FluentValidation;
using FluentValidation.Results;
using Plugin.FluentValidationRules;
using HMI.Base.Communication;
using HMI.Base.Configuration;
using HMI.Core;
using HMI.Core.Services.Login;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Input;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels;
using WriteLockPlugin.UI.Xamarin.Internationalization;
using Xamarin.Forms;

namespace WriteLockPlugin.UI.Xamarin.ViewModels
{
    public class SelectRoleViewModel : PopupViewModel, IValidate<SelectRoleViewModel>
    {
        private readonly WriteLockPluginUIXamarinTexts texts;
        private AccessRole lastRoleId;
        /// <summary>
        /// Role selected when the popup opened; switching back to it needs no password, see
        /// IsPasswordProtected.
        /// </summary>
        private readonly AccessRole firstRoleId;
        public string Password { get; private set; } = "";

        public Validatable<string> VPassword { get; } = new Validatable<string>("Password");

        private PasswordValidator passwordValidator;
        private Validatables validatables;

        public SelectRoleViewModel(IEnumerable<IAccessRoleDetails> roles,
            WriteLockPluginUIXamarinTexts texts,
            int passwordLength)
        {
            PasswordLength = passwordLength;
            Roles = roles.Select(role => new RoleViewModelItem(role)).ToList();

            // Roles must contain a selected item, since CurrentRole.Id is read here; with none,
            // CurrentRole is null and this throws.
            lastRoleId = CurrentRole.Id;
            firstRoleId = lastRoleId;
            this.texts = texts;

            DialogTitle = texts.Roles.Value;
            PositiveButtonText = texts.Ok.Value;
            CancelButtonText = texts.Cancel.Value;

            SetupForValidation();
        }

        public IEnumerable<RoleViewModelItem> Roles { get; }

        public RoleViewModelItem CurrentRole => Roles.FirstOrDefault(x => x.IsSelected);

        /// <summary>
        /// A new Command is built on each read of the property. The handler acts only when a role
        /// became selected and differs from the last one, so deselect events and repeats are
        /// ignored.
        /// </summary>
        public ICommand CurrentRoleChanged => new Command<bool>(
            /*execute*/ selected =>
            {
                if (selected && lastRoleId != CurrentRole.Id)
                {
                    lastRoleId = CurrentRole.Id;
                    RaisePropertyChanged(nameof(IsPasswordProtected));
                    RaisePropertyChanged(nameof(CurrentRole));
                    RaisePropertyChanged(nameof(PasswordPlaceholder));
                    // An empty password passes PasswordValidator, so the IsNullOrEmpty check is
                    // what keeps commit disabled for a protected role until a password is typed.
                    CommitEnabled = !IsPasswordProtected || (!string.IsNullOrEmpty(Password) && VPassword.IsValid);
                }
            });

        public int PasswordLength { get; }

        public string PasswordPlaceholder => string.Format(texts.EnterPasswordForRolePlaceholder.Value, CurrentRole.Name);

        public bool IsPasswordProtected => CurrentRole.IsPasswordProtected && firstRoleId != CurrentRole.Id;


        public void SetupForValidation()
        {
            passwordValidator = new PasswordValidator(PasswordLength);

            validatables = new Validatables(new IValidity[] { VPassword });
        }

        public void ClearValidation(string clearOptions = "")
        {
            validatables.Clear();
        }


        public OverallValidationResult Validate(SelectRoleViewModel model) => passwordValidator.Validate(model).ApplyResultsTo(validatables);

        public ICommand ClearValidationCommand => new Command(() => ClearValidation());

        public ICommand ValidateCommand => new Command(() =>
            {
                // The validator reads Password, not VPassword, so the typed value is copied first.
                Password = VPassword.Value;
                var s = Validate(this);
                CommitEnabled = !CurrentRole.IsPasswordProtected || (!string.IsNullOrEmpty(Password) && s.IsValidOverall);
            });
    }
}
