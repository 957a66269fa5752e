/*
 * Specializes the shared trim page for the low point. It supplies the SetCurrentOutputLow label,
 * the stage id "trimLow" used when staging an edit, and the trim value from the typed low page
 * contract, which the base reads for its range.
 */
using CurrentOutputTrim.Service.Contract.PageContracts;
using CurrentOutputTrim.UI.Mobile.Internationalization;
using HMI.Controls.Mobile.Navigation;
using HMI.Core;

namespace CurrentOutputTrim.UI.Mobile.ViewModels
{
    internal class TrimLowViewModel : TrimViewModel<TrimmingLowPageContract>
    {
        public TrimLowViewModel(MainViewModel wizard, MobilePlugin plugin, CurrentOutputTrimUIMobileTexts texts, TrimmingLowPageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
        }

        public override string TrimValueLabel
        {
            get { return Texts.SetCurrentOutputLow.Value; }
        }

        protected override string TrimStageId => "trimLow";
        protected override TypedArgument<double> TrimValue => PageContract.TrimValue;
    }
}
