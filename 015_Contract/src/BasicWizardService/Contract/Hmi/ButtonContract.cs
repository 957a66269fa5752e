using TextResources;
using HMI.Core.Services;
namespace BasicWizardService.Contract.Hmi
{
    /// <summary>
    /// Defines a WizardButton
    /// </summary>
    public class ButtonContract
    {
        private readonly PageContract parentPage;
        private ITextResource text;
        private ITextResource toolTip;
        private bool isVisible;
        private bool isEnabled;
        private ExecuteAction executeAction;

        /// <summary>
        /// Contract of a Button
        /// </summary>
        /// <param name="parentPage">parent contract</param>
        /// <param name="text">displayed text</param>
        /// <param name="toolTip">text shown on mouse over</param>
        public ButtonContract(PageContract parentPage, ITextResource text, ITextResource toolTip=null)
        {
            // The parent page is fixed for the lifetime of the button; only text, tooltip,
            // visibility, enabled state and action can change afterwards.
            this.parentPage = parentPage;
            this.Text = text;
            // ToolTip defaults to null, so consumers must handle a button without tooltip text.
            this.ToolTip = toolTip;
            // A new button starts visible and enabled, so a page only has to touch these flags to
            // hide or disable it.
            IsVisible = true;
            IsEnabled = true;

        }
        /// <summary>
        /// Returns the associated parent page
        /// </summary>
        public PageContract ParentPage
        {
            get { return parentPage; }
        }

        /// <summary>
        /// Displayed text
        /// </summary>
        public ITextResource Text
        {
            get { return text; }
            set { text = value; }
        }
        /// <summary>
        /// ToolTip Text
        /// </summary>
        public ITextResource ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; }
        }
        /// <summary>
        /// Is this Button visible
        /// </summary>
        public bool IsVisible
        {
            get { return isVisible; }
            set { isVisible = value; }
        }
        /// <summary>
        /// Is this button enabled
        /// </summary>
        public bool IsEnabled
        {
            get { return isEnabled; }
            set { isEnabled = value; }
        }

        /// <summary>
        /// Optional Action of this Button
        /// </summary>
        public ExecuteAction ExecuteAction
        {
            // Null when no action is assigned; callers must check before invoking it.
            get { return executeAction; }
            set { executeAction = value; }
        }

    }
}
