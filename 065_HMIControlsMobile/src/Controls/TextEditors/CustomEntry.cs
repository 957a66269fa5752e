namespace HMI.Controls.Mobile.Controls.TextEditors
{
    /// <summary>
    /// HasUnderline and HasPadding are plain properties and raise no change notification.
    /// </summary>
    public class CustomEntry : Microsoft.Maui.Controls.Entry
    {

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="CustomEntry"/> has underline.
        /// </summary>
        /// <value><c>true</c> if has underline; otherwise, <c>false</c>.</value>
        public bool HasUnderline { get; set; } = true;

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="CustomEntry"/> has padding.
        /// </summary>
        /// <value><c>true</c> if has padding; otherwise, <c>false</c>.</value>
        public bool HasPadding { get; set; } = true;

        public void ClearText()
        {
            // Sets an empty string rather than null, so the text stays non-null after clearing.
            Text = string.Empty;
        }
    }
}
