/*
 * Base view model for a tab page. It keeps the shared MainViewModel and a change-notifying
 * IsSelected flag, and derived tabs supply TabTitle and TabSubtitle.
 */
using HMI.Controls.Mobile;
using HMI.Controls.Mobile.Utils;


namespace OpticheckDiagnosisPlugin.UI.Mobile.ViewModels
{
    public class OpticheckPageViewModel : NotificationObject
    {
        private bool isSelected;
        public OpticheckPageViewModel(MainViewModel mainViewModel)
        {
            MainViewModel = mainViewModel;
        }


        public MainViewModel MainViewModel { get; set; }


        public bool IsSelected
        {
            get { return isSelected; }
            set { SetProperty(ref isSelected, value); }
        }

        /// <summary>
        /// These are get-only auto-properties with no initializer, so both return null unless a
        /// derived class overrides them.
        /// </summary>
        public virtual string TabTitle
        {
            get;
        }

        public virtual string TabSubtitle
        {
            get;
        }
    }
}
