/*
 * Specializes the shared trim page for the high point. It supplies the SetCurrentOutputHigh label,
 * the stage id "trimHigh" under which TrimViewModel stages an edit, and the trim value from the
 * typed high page contract, which the base also reads for its range.
 */
using CurrentOutputTrim.Service.Contract.PageContracts;
using CurrentOutputTrim.UI.Mobile.Internationalization;
using HMI.Controls.Mobile.Navigation;
using HMI.Core;

namespace CurrentOutputTrim.UI.Mobile.ViewModels
{
    internal class TrimHighViewModel : TrimViewModel<TrimmingHighPageContract>
    {
        public TrimHighViewModel(MainViewModel wizard, MobilePlugin plugin, CurrentOutputTrimUIMobileTexts texts, TrimmingHighPageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
        }
        public override string TrimValueLabel
        {
            get { return Texts.SetCurrentOutputHigh.Value; }
        }
        protected override string TrimStageId => "trimHigh";
        protected override TypedArgument<double> TrimValue => PageContract.TrimValue;
    }
}
