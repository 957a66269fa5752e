namespace WriteLockPlugin.UI.Mobile.ViewModels;

/// <summary>
/// Password held on the device versus the one typed but not yet written for a role.
/// </summary>
public class PasswordState
{
    public bool IsPasswordReadWrite { get; set; }

    /// <summary>
    /// Returns the last value set or the value read from device after sucessful transaction.
    /// </summary>
    public string SetPassword
    {
        get => setPassword;
        set
        {
            // Assigning the set password also resets the pending one, clearing any pending change.
            setPassword = value;
            PendingPassword = value;            
        }
    }

    /// <summary>
    /// True if pending password differs from set password.
    /// </summary>
    public bool IsPasswordPending
        => (IsPasswordReadWrite
            ? (PendingPassword != null && SetPassword != null && PendingPassword != SetPassword)
            : !string.IsNullOrEmpty(PendingPassword));
    
    public bool IsPaswordSet { get; set; }
    public bool HasPassword  => IsPasswordPending || IsPaswordSet;

    public int RequiredPasswordLength { get; set; } = 4;
    public string PendingPassword { get; set; } = string.Empty;
    private string setPassword = string.Empty;
}
