/*
 * Minimal quick setup service that reads actual distance, and reads, writes and bounds minimum
 * flow height, matching same-named methods on IConversionTableService.
 */
using System.Threading.Tasks;
using BasicWizardService.Contract.ServiceModel;
using HMI.Core.Services;
using HMI.Core.Utils;

namespace LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel
{
	public interface IQuickSetupService : IBasicWizardService
	{
		Task ReadActualDistance();
		Task<OperationResult<double>> ReadMinimumFlowHeight();
		Task<OperationResult> WriteMinimumFlowHeight(double value);
		double GetMinimumFlowHeightRangeMin();
		double GetMinimumFlowHeightRangeMax();
	}
}
