/*
 * Checks that the model info service can be obtained from the service manager and returns at least
 * one menu item, reporting either failure through black-box assertions.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Services.ModelInfo;

namespace ServiceBlackBoxTests.ModelInfoService
{
	[BlackBoxTestClass(typeof(IModelInfoService))]
	public class ModelInfoServiceBlackBoxTests : Test
	{
		[BlackBoxTest]
		public async Task GetMenuItems()
		{
			try
			{
				using (ServiceReference<IModelInfoService> serviceReference = serviceManager.Get<IModelInfoService>(out IModelInfoService modelInfoService, null))
					{
						var menuItems = await modelInfoService.GetMenuItems();

						// The null check short-circuits before Count() enumerates the sequence.
						BlackBoxAssert.True(menuItems != null && menuItems.Count() > 0, "GetMenuItems should not return null or empty");
					}
			}
			catch (ServiceManagerException)
			{
				// Any ServiceManagerException from the try block becomes an assertion failure
				// instead of escaping the test.
				BlackBoxAssert.True(false, "Could not get IModelInfoService service reference");
			}
		}
	}
}
