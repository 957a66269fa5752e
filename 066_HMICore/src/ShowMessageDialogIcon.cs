namespace HMI.Core
{
    /// <summary>
    /// Aliases share values, so converting back to text yields one name for both.
    /// </summary>
    public enum ShowMessageDialogIcon
    {
        None = 0x0,
        Hand = 0x10,
        Question = 0x20,
        Exclamation = 0x30,
        Asterisk = 0x40,
        Information = 0x40, // duplicate: Information == Asterisk  
        Stop = 0x10, // duplicate: Stop == Hand  
        Error = 0x10, // duplicate: Error == Hand  
        Warning = 0x30 // duplicate: Warning == Exclamation  
    }
}
