/*
 * Binds one role's password controls (an on/off toggle, a maskable password text and an edit
 * command) to a PasswordController. The real password is kept in a field while the bound Password
 * shows a fixed mask until IsPasswordHidden is cleared. Turning the toggle off asks the controller
 * to disable the password and then matches the toggle to the result; turning it on reuses an
 * existing password or asks for a new one in a digit-input popup. Update pulls the controller's
 * state into the bindings, at construction and whenever the owner refreshes.
 */
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Services;
using HMI.Controls.Mobile.Utils;
using Microsoft.Maui.Controls;
using WriteLockPlugin.UI.Mobile.Extensions;
using WriteLockPlugin.UI.Mobile.Internationalization;

namespace WriteLockPlugin.UI.Mobile.ViewModels;

public class PasswordEditViewModel : NotificationObject
{
    /// <summary>
    /// Shown in place of any password, whatever its length.
    /// </summary>
    private const string HiddenPassword = "****";
    private readonly AccessRole role;
    private readonly WriteLockPluginUIMobileTexts texts;
    private readonly PasswordController controller;
    private string password;

    public PasswordEditViewModel(PasswordController passwordController, WriteLockPluginUIMobileTexts texts)
    {
        controller = passwordController ?? throw new ArgumentNullException(nameof(passwordController));
        role = passwordController.Role;
        this.texts = texts ?? throw new ArgumentNullException(nameof(texts));
        // Copied once; later changes to the controller's state do not reach this property.
        IsPasswordReadWrite = controller.PasswordState.IsPasswordReadWrite;
        
        Update();
    }

    public bool IsPasswordReadWrite { get; }

    public string PasswordText => texts.Password.Value;

    public string Password
    {
        // Bindings get the mask while hidden, but the commands always use the field's real value.
        get => IsPasswordHidden ? HiddenPassword : password;
        set => SetProperty(ref password, value);
    }

    private bool isPasswordHidden = true;
    public bool IsPasswordHidden
    {
        get => isPasswordHidden;
        set
        {
            SetProperty(ref isPasswordHidden, value);
            // Password's displayed value depends on this flag, so its change is raised too.
            RaisePropertyChanged(nameof(Password));
        }
    }

    public string EnablePasswordText => string.Format(texts.UsePasswordForRole.Value, role.GetAccessRoleTranslatedName(texts));

    private bool isPasswordEnabled;

    public bool IsPasswordEnabled
    {
        get => isPasswordEnabled;
        set => SetProperty(ref isPasswordEnabled, value);
    }

    private AsyncRelayCommand togglePasswordEnabled;

    public IAsyncRelayCommand TogglePasswordEnabled
        => togglePasswordEnabled ?? (togglePasswordEnabled = new AsyncRelayCommand(ExecuteTogglePasswordEnabled));

#pragma warning disable CS0168
    private async Task ExecuteTogglePasswordEnabled()
    {
        // The toggle has already flipped IsPasswordEnabled before this runs, so false means
        // disable. A cancelled or refused disable leaves the password set, and the toggle on.
        if (!IsPasswordEnabled)
        {
            await controller.DisablePassword();
            IsPasswordEnabled = controller.PasswordState.IsPaswordSet;
        }
        else
        {
            // In read-write mode the field usually equals the set password, so SetPassword finds
            // nothing pending and removes this role's staged transactions, including a staged
            // disable.
            if (controller.PasswordState.HasPassword)
            {
                await controller.SetPassword(password);
            }
            else
            {
                (bool success, string newPassword) = await ShowPasswordPopup();

                if (success)
                {
                    Password = newPassword;
                    await controller.SetPassword(newPassword);
                }
                else
                {
                    // A cancelled popup turns the toggle back off, since no password exists to
                    // enable.
                    IsPasswordEnabled = false;
                }
            }
        }
    }

    private AsyncRelayCommand editPassword;

    public IAsyncRelayCommand EditPassword
        => editPassword ?? (editPassword = new AsyncRelayCommand(ExecuteEditPassword));

    /// <summary>
    /// The popup opens with the real stored value, not the mask; a cancel changes nothing.
    /// </summary>
    private async Task ExecuteEditPassword()
    {
        (bool success, string newPassword) = await ShowPasswordPopup(password);
        
        if (success)
        {
            Password = newPassword;
            await controller.SetPassword(newPassword);
        }
    }
    /// <summary>
    /// Returns whether Yes was pressed and the popup's password text, which is returned even on
    /// cancel.
    /// </summary>
    private async Task<(bool changed, string modifiedPassword)> ShowPasswordPopup(
        string currentPassword = "")
    {
        var popupVm = DependencyService.Resolve<DigitPasswordInputViewModel>();
        popupVm.InitialPassword = currentPassword;
        popupVm.RequiredLength = controller.PasswordState.RequiredPasswordLength;
        // An empty current password gives the "type a password" title, any other value the edit
        // title.
        popupVm.DialogTitle = string.Format(string.IsNullOrEmpty(currentPassword) ? 
                texts.TypeAPasswordForRole.Value : 
                texts.EditRolePassword.Value,
            role.GetAccessRoleTranslatedName(texts));
        popupVm.PositiveButtonText = texts.Ok.Value;
        popupVm.CancelButtonText = texts.Cancel.Value;
        popupVm.Placeholder = texts.EnterPasswordPlaceholder.Value;
        PopupResult popupResult = await DependencyService.Resolve<IPopupService>().ShowInputPopup(popupVm);
        
        return (popupResult == PopupResult.Yes, popupVm.Password);
    }
#pragma warning restore CS0168

    /// <summary>
    /// Goes through the Password setter, so the change is raised for the bound text.
    /// </summary>
    public void Update()
    {
        IsPasswordEnabled = controller.PasswordState.IsPaswordSet;
        Password = controller.PasswordState.SetPassword;
    }
}
