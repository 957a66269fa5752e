using System;
namespace HMI.Controls.Mobile.Controls.TextEditors
{
    public class CustomEditor : Microsoft.Maui.Controls.Editor
    {
        /// <summary>
        /// Raised only through InvokeCompleted, with this editor as sender.
        /// </summary>
        public event EventHandler<EventArgs> Completed;

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="CustomEditor"/> has underline.
        /// </summary>
        /// <value><c>true</c> if has underline; otherwise, <c>false</c>.</value>
        public bool HasUnderline { get; set; } = true;

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        public void InvokeCompleted()
        {
            if (Completed != null)
                Completed(this, EventArgs.Empty);
        }
    }
}
