/*
 * Trim page for the high current output point. It labels the value with the high-output text,
 * stages edits under the id trimHigh, and edits the contract's TrimValue.
 */
using CurrentOutputTrim.Service.Contract.PageContracts;
using CurrentOutputTrim.UI.Xamarin.Internationalization;
using HMI.Controls.Xamarin.Navigation;
using HMI.Core;

namespace CurrentOutputTrim.UI.Xamarin.ViewModels
{
	internal class TrimHighViewModel : TrimViewModel<TrimmingHighPageContract>
	{
		public TrimHighViewModel(MainViewModel wizard, MobilePlugin plugin, CurrentOutputTrimUIXamarinTexts texts, TrimmingHighPageContract pageContract)
			: base(wizard, plugin, texts, pageContract)
		{
		}

		public override string TrimValueLabel { get { return Texts.SetCurrentOutputHigh.Value; } }
		protected override string TrimStageId { get { return "trimHigh"; } }
		protected override TypedArgument<double> TrimValue { get { return PageContract.TrimValue; } }
	}

}
