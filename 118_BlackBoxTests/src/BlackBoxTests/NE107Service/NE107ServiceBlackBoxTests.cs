/*
 * Black-box tests for an NE107 status service and its mapping service. One-time setup starts a
 * transient access-role change, which is kept in a field until the one-time teardown disposes it.
 * Before each test, setup obtains fresh service references and registers a status observer. After
 * each test, teardown removes the observer and then disposes the references. The tests read the
 * mapping, write it once per device-status value, wait for a status, and reset errors.
 */
using HMI.Core;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Utils;
using NE107.Service.Contract;
using NE107.Service.Contract.Model;
using NE107.Lib.Utils;
using System;
using System.Threading.Tasks;

namespace BlackBoxTests.NE107Service
{
	[BlackBoxTestClassAttribute (typeof (INE107StatusService))]
	public class  NE107ServiceBlackBoxTests : ServiceBlackBoxTests.Test
	{
		ServiceReference < INE107MappingService > mappingServiceReference = null;
		INE107MappingService mappingService = null; 
		ServiceReference < INE107StatusService > statusServiceReference = null;
		INE107StatusService statusService = null; 
		NE107DeviceStatus currentCategory = default; 
		StatusAwaiter statusAwaiter = null; 
		AsyncTransientChange <AccessRole> accessRoleChange = null; 
		[BlackBoxTestOneTimeSetUp ()]
		public async Task OneTimeSetup (
			IServiceTestContext context)
		{
			// The change is stored so OneTimeTearDown can dispose it after all tests have run.
			accessRoleChange = await ServiceBlackBoxTests.TransientAccessRoleTests.RunTransientRoleChange (context); 
		} // OneTimeSetup

		[BlackBoxTestOneTimeTearDown ()]
		public async Task OneTimeTearDown ()
		{
			// The field stays null if OneTimeSetup did not assign it, so disposal is skipped in
			// that case.
			if (accessRoleChange != null) {
				await accessRoleChange.DisposeAsync (true); 
			} // if
		} // OneTimeTearDown

		[BlackBoxTestSetUp]
		public override async Task SetUp (
			IServiceTestContext context)
		{
			await base.SetUp (context); 

			statusServiceReference = serviceManager.Get < NE107.Service.Contract.INE107StatusService > (); 
			statusService = statusServiceReference.Service; 
			mappingServiceReference = serviceManager.Get < NE107.Service.Contract.INE107MappingService > (); 
			mappingService = mappingServiceReference.Service; 

			// TearDown nulls the awaiter, so each test registers a new one on the service
			// reference just obtained.
			if (statusAwaiter == null) {
				statusAwaiter = new StatusAwaiter (); 
				statusService.RegisterObserver (statusAwaiter); 
			} // if

			await Task.CompletedTask; 
		} // SetUp

		[BlackBoxTestTearDown]
		public async Task TearDown ()
		{
			// The observer must be removed through statusService before its reference is disposed
			// below.
			if (statusAwaiter != null) {
				statusService.RemoveObserver (statusAwaiter); 
				statusAwaiter = null; 
			} // if

			if (statusServiceReference != null) {
				statusServiceReference.Dispose (); 
			} // if

			statusService = null; 

			if (mappingServiceReference != null) {
				mappingServiceReference.Dispose (); 
			} // if

			mappingService = null; 

			await Task.CompletedTask; 
		} // TearDown

		[BlackBoxTest ()]
		public async Task ReadNE107MappingTest ()
		{
			CheckCancellationToken (); 
			var result = await mappingService.ReadMappingAsync (); 
			BlackBoxAssert.True (result.Item1.IsSuccess, "Reading the mapping failed."); 
		} // ReadNE107MappingTest

		[BlackBoxTest ()]
		public async Task WriteNE107MappingTest ()
		{
			CheckCancellationToken (); 
			var result = await mappingService.ReadMappingAsync (); 

			// For each enum value, every group that is neither fixed nor unknown gets that value
			// as its mask, and then the mapping is saved.
			foreach (NE107DeviceStatus i in Enum.GetValues (typeof (NE107DeviceStatus))) {
				var groups = mappingService.StatusData?.SortedGroups;
				foreach (var g in groups) {
					currentCategory = i; 

					if (g != null) {
						if (!g.IsMappingFixed) {
							if (g != null) {
								if (!g.IsUnknown) {
									// Convert.ToUInt32 on the boxed enum yields its underlying
									// numeric value.
									mappingService.SetGroupCategoryMask (g.ID, Convert.ToUInt32 (i)); 
								} // if
							} // if
						} // if
					} // if
				} // foreach

				// One save happens per enum value, so the number of writes equals the number of
				// NE107DeviceStatus members.
				var writeResult = await mappingService.SaveMappingAsync (); 
				BlackBoxAssert.True (writeResult.Item1.IsSuccess, "Writing the mapping failed."); 
			} // foreach
		} // WriteNE107MappingTest

		[BlackBoxTest ()]
		public async Task ReadNE107StatusTest ()
		{
			CheckCancellationToken (); 
			BlackBoxAssert.True (statusAwaiter != null, StringResources.GetString (19100)); 
			// This waits on the awaiter registered in SetUp until it yields status data.
			var data = await statusAwaiter.StatusTask; 
			BlackBoxAssert.True (data != null, "The read data are null."); 
		} // ReadNE107StatusTest

		[BlackBoxTest ()]
		public async Task ResetNE107Errors ()
		{
			CheckCancellationToken (); 
			var result = await statusService.ResetErrors(); 
			BlackBoxAssert.True (result.IsSuccess, "Resetting the errors failed."); 
		} // ResetNE107Errors

	} // NE107ServiceBlackBoxTests
} // BlackBoxTests.NE107Service
