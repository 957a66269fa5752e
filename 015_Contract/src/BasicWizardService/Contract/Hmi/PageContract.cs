using System.Linq;
using HMI.Core;
using System;
using System.Collections.Generic;
using HMI.Core.Services;
using TextResources;
namespace BasicWizardService.Contract.Hmi
{
    public partial class PageContract
    {
        private IServiceManager serviceManager;

        /// <summary>
        /// Contract of a wizard page
        /// </summary>
        /// <param name="pageTitle">Headline of the page</param>
        /// <param name="pageDescription">Description text below the headline</param>
        /// <param name="pageId">Id of this page</param>
        /// <param name="type">Page Type, defaults to GenericPage</param>
        public PageContract(ITextResource pageTitle, ITextResource pageDescription, string pageId, PageType type = PageType.GenericPage)
        {
            this.title = pageTitle;
            this.description = pageDescription;
            this.id = pageId;
            this.pageType = type;
            this.isVisible = true;
        }

        /// <summary>
        /// Serviceprovider
        /// </summary>
        public IServiceManager ServiceManager
        {
            get { return serviceManager; }
            // Only derived pages can replace the service manager, normally through
            // SetPageSpecificConfiguration.
            protected set { serviceManager = value; }
        }

        /// <summary>
        /// A non-null value blocks moving to the next page; ValidateData clears it before derived
        /// checks run.
        /// </summary>
        private ITextResource pageError;

        /// <summary>
        /// Text of a Validation Error.
        /// This string prevents the Wizard from going to the next page.
        /// </summary>
        public ITextResource PageError
        {
            get { return pageError; }
            protected set { pageError = value; }
        }

        private readonly PageType pageType;

        /// <summary>
        /// Page Type
        /// </summary>
        public PageType Type => pageType;

        private bool isDataDirty;

        /// <summary>
        /// Flag to persist if entered data has been changed.
        /// </summary>
        public bool IsDataDirty
        {
            get { return isDataDirty; }
            set
            {
                // Plain flag with no notification, so the UI sees a change only when it reads the
                // value again.
                isDataDirty = value;
            }
        }

        private bool shouldResetValues;

        /// <summary>
        /// Indicates if the user has used the Prev button to enter
        /// the page again? In this case the page will read the persisted
        /// data and copy it into all fields bound (which will discard
        /// any entered value since the last APPLY)
        /// </summary>
        public bool ShouldResetValues
        {
            get { return shouldResetValues; }
            // Plain flag; the page itself decides whether to reload persisted data when it is set.
            set { shouldResetValues = value; }
        }

        private readonly string id;

        /// <summary>
        /// Id of this page
        /// </summary>
        public string Id => id;

        private bool isVisible;

        /// <summary>
        /// Indicates if this page is shown
        /// </summary>
        public virtual bool IsVisible
        {
            get { return isVisible; }
            set { isVisible = value; }
        }

        private ITextResource title;

        /// <summary>
        /// Text to show as Headline of the page
        /// </summary>
        public ITextResource Title
        {
            get { return title; }
            set { title = value; }
        }

        private ITextResource description;
        /// <summary>
        /// Description text below the headline
        /// </summary>
        public ITextResource Description
        {
            get { return description; }
            set { description = value; }
        }

        private IEnumerable<ButtonContract> buttons;

        /// <summary>
        /// Buttons visible in this page
        /// </summary>
        public IEnumerable<ButtonContract> Buttons
        {
            get { return buttons; }
            set { buttons = value; }
        }

        /// <summary>
        /// Overridable. Returns the history items of this page
        /// </summary>
        public virtual IEnumerable<HistoryItem> GetHistoryItems()
        {
            // Pages without history contribute an empty sequence, never null, so callers can
            // enumerate without a null check.
            return Enumerable.Empty<HistoryItem>();
        }

        /// <summary>
        /// Returns a list of items to be displayed in the summary page
        /// </summary>
        public virtual IEnumerable<SummaryItem> GetSummaryItems()
        {
            return Enumerable.Empty<SummaryItem>();
        }

        /// <summary>
        /// Validates if all data is properly set
        /// </summary>
        public virtual void ValidateData()
        {
            // Clearing the error and marking valid first lets overrides call the base and then set
            // only the failures they find.
            PageError = null;
            IsDataValid = true;
        }

        /// <summary>
        /// Is called when Start button is pressed.
        /// this might invalidate pages with else-statement
        /// </summary>
        public virtual void OnConfigurationStarted()
        {
        }


        /// <summary>
        /// Stores the service manager used by this page.
        /// </summary>

        public virtual void SetPageSpecificConfiguration(IServiceManager serviceManager)
        {
            // Overrides should keep this assignment or set ServiceManager themselves, since the
            // base stores nothing else.
            this.ServiceManager = serviceManager;
        }

        private bool isDataValid;

        /// <summary>
        /// Flag to persist if entered data is valid.
        /// </summary>
        public virtual bool IsDataValid
        {
            get { return isDataValid; }
            protected set { isDataValid = value; }
        }

        /// <summary>
        /// Reset state DataValid to False
        /// </summary>
        public virtual void Reset()
        {
            // Reset only drops validity; PageError and entered data stay until ValidateData or a
            // reset of the values runs.
            IsDataValid = false;
        }
    }
}
