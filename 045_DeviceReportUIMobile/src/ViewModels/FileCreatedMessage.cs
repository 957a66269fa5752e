using CommunityToolkit.Mvvm.Messaging.Messages;

namespace DeviceReport.UI.Mobile.ViewModels
{
    /// <summary>
    /// Message sent when a new file has been created; carries the file path.
    /// </summary>
    internal class FileCreatedMessage : ValueChangedMessage<string>
    {
        /// <summary>
        /// The value is the full path of the saved file; receivers load the file from that path.
        /// </summary>
        public FileCreatedMessage(string value) : base(value)
        {
        }
    }
}
