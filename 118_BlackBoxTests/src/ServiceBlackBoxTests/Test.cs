using System;
using System.Threading;
using System.Threading.Tasks;
using LogLibrary;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;


namespace ServiceBlackBoxTests
{
	/// <summary>
	/// Base for black-box service tests; derived tests read these fields, which are valid only
	/// after SetUp has run for the current test.
	/// </summary>
	public abstract class Test
	{
		protected CancellationToken cancellationToken;
		protected IServiceManager serviceManager;
		protected ILogger logger;

		#region SetUp
		/// <summary>
		/// Is invoked before each Black Box test.
		/// </summary>
		[BlackBoxTestSetUp]
		public async virtual Task SetUp(IServiceTestContext context)
		{
			serviceManager = context.ServiceManager;
			await Task.CompletedTask;
			logger = context.Logger;
			cancellationToken = context.CancellationToken;
		}
		#endregion

		protected virtual Task IterationSetupAsync()
		{
			return Task.CompletedTask;
		}

		#region UtilityMethods

		/// <summary>
		/// This is a helper method. It checks if test is canceled or not. 
		/// A test could only be canceled after user interacted with the HMI System. Black box tests should get a cancellationToken 
		/// and check the status of cancellationToken before the cancellation. The black box tests are canceled when the user presses 
		/// cancel button on the HMI or when the connection to the device is lost. 
		/// </summary>
		protected void CheckCancellationToken()
		{
			// A cancelled token turns into a failed assertion, so callers should check between
			// steps; cancellation covers a user abort or a lost device connection.
			if (cancellationToken.IsCancellationRequested)
				BlackBoxAssert.True(false, BlackBoxMessages.TestAbortedByUser);
		}
		#endregion
	}
}
