/*
 * Trim page for the low current output point. It labels the value with the low-output text, stages
 * edits under the id trimLow, and edits the contract's TrimValue.
 */
using CurrentOutputTrim.Service.Contract.PageContracts;
using CurrentOutputTrim.UI.Xamarin.Internationalization;
using HMI.Controls.Xamarin.Navigation;
using HMI.Core;

namespace CurrentOutputTrim.UI.Xamarin.ViewModels
{
	internal class TrimLowViewModel : TrimViewModel<TrimmingLowPageContract>
	{
		public TrimLowViewModel(MainViewModel wizard, MobilePlugin plugin, CurrentOutputTrimUIXamarinTexts texts, TrimmingLowPageContract pageContract)
			: base(wizard, plugin, texts, pageContract)
		{
		}

		public override string TrimValueLabel { get { return Texts.SetCurrentOutputLow.Value; } }
		protected override string TrimStageId { get { return "trimLow"; } }
		protected override TypedArgument<double> TrimValue { get { return PageContract.TrimValue; } }
	}

}
