/*
 * Black box tests for an IReportingService. Each test gets the service from serviceManager inside
 * a using scope and requests a report with a callback that ignores its argument. It then asserts
 * on the returned status and stream. A ServiceManagerException raised while getting the service
 * becomes a failed assertion instead of propagating. CheckCancellationToken, serviceManager and
 * cancellationToken are inherited from Test.
 */
#region using directives

using System;
using System.IO;
using System.Threading.Tasks;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Services.Reporting.ServiceModel;

#endregion

namespace ServiceBlackBoxTests.ReportingService
{
	/// <summary>
	///   Class ReportGenerationService black box.
	/// </summary>
	[BlackBoxTestClass(typeof(IReportingService))]
	public class ReportingServiceBlackBoxTests : Test
	{
		#region Methods

		/// <summary>
		///   Black box test to generate a report.
		/// </summary>
		[BlackBoxTest]
		public async Task GenerateReport()
		{
			try
			{
				CheckCancellationToken();
				// The service comes back through the out parameter, and the returned reference is
				// disposed when the enclosing block ends.
				using var serviceReference = serviceManager.Get<IReportingService>(out var reportService);
				var(status, stream) =
					await reportService.GenerateReport(_ => { }, cancellationToken);
				CheckCancellationToken();
				// Passes only when the status reports success and a stream was returned.
				BlackBoxAssert.True(status.IsSuccess && stream != null,
					"An error occurred during the generation of the report");
			}
			catch (ServiceManagerException)
			{
				BlackBoxAssert.True(false, "Failed to get reporting service");
			}
		}

		/// <summary>
		///   Black box test to generate two consecutive reports and check results.
		/// </summary>
		[BlackBoxTest]
		public async Task CheckReportGenerationConsistency()
		{
			// Declared outside the try block so the stream outlives the using scope and is still
			// available for the final comparison.
			Stream report1 = null;
			try
			{
				CheckCancellationToken();
				using (var serviceReference = serviceManager.Get<IReportingService>(out var reportService))
				{
					var(status, reportStream) = await reportService.GenerateReport(_ => { }, cancellationToken);
					CheckCancellationToken();
					BlackBoxAssert.True(status.IsSuccess && reportStream != null,
						"An error occurred during the generation of the first report");
					report1 = reportStream;
				}
			}
			catch (ServiceManagerException)
			{
				BlackBoxAssert.True(false, "Failed to get report generation service");
			}

			Stream report2 = null;
			try
			{
				using (var serviceReference = serviceManager.Get<IReportingService>(out var reportService))
				{
					var(status, reportStream) = await reportService.GenerateReport(_ => { }, cancellationToken);
					CheckCancellationToken();
					BlackBoxAssert.True(status.IsSuccess && reportStream != null,
						"An error occurred during the generation of the second report");
					report2 = reportStream;
				}
			}
			catch (ServiceManagerException)
			{
				BlackBoxAssert.True(false, "Failed to get report generation service");
			}

			// The != operator on Stream compares object references, so this passes whenever the
			// two calls returned distinct stream objects; the report contents are not compared.
			BlackBoxAssert.True(report1 != report2,
				"The reports are identical.");
		}

		#endregion
	}
}
