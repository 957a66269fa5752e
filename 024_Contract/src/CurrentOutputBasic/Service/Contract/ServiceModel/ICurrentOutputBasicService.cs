/*
 * Declares the service that reads a current output configuration, optionally from the device, and
 * writes it back. It also builds chart data from input parameters and a scale inversion flag.
 */
using CurrentOutputBasic.Service.Contract.ServiceModel.Chart;  using HMI.Core.Utils; using HMI.Core.Services; using System.Threading.Tasks;
namespace CurrentOutputBasic.Service.Contract.ServiceModel {
/// <summary>
/// The read returns the operation result and the contract together as one tuple.
/// </summary>
public interface ICurrentOutputBasicService : IService { Task<(OperationResult, ICurrentOutputBasicServiceContract)> GetCurrentOutputConfiguration (
bool isReadingInitialDataFromDevice ); Task<OperationResult> SetCurrentOutputConfiguration (ICurrentOutputBasicServiceContract configuration) ; IChartConfiguration GetChartData ( ChartInputParameters parameters, bool isScaleInversed ) ;
void UpdateConfiguration (); bool WasDataImported (); } }
