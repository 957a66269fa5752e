/*
 * Supplies the labels of the test-run tab from the texts of the main view model.
 */
using HMI.Controls.Mobile;
using HMI.Controls.Mobile.Utils;

namespace OpticheckDiagnosisPlugin.UI.Mobile.ViewModels
{
    public class TestRunTabViewModel : OpticheckPageViewModel
    {
        public TestRunTabViewModel(MainViewModel vm) : base(vm)
        {

        }

        public override string TabTitle
        {
            get
            {
                // The title carries the subtitle on a second line, so a single label can show
                // both; TabSubtitle returns the subtitle alone.
                return this.MainViewModel.Texts.Tab3Title.Value + "\n" + this.MainViewModel.Texts.Tab3SubTitle.Value;
            }
        }

        public override string TabSubtitle
        {
            get
            {
                return this.MainViewModel.Texts.Tab3SubTitle.Value;
            }
        }
    }
}
