using System;
using System.Reflection;
using BlackBoxTestsPlugin.Business.Interfaces;

namespace BlackBoxTestsPlugin.Business.TestAssembly
{
	/// <summary>
	/// Factory creating <see cref="ITestMethod"/> implementations from reflected test methods.
	/// </summary>
	/// <seealso cref="BlackBoxTestsPlugin.Business.TestAssembly.ITestMethodFactory" />
	internal class TestMethodFactory : ITestMethodFactory
	{
		/// <summary>Creates a method which will represent a service test method delegate from the given method information.</summary>
		/// <param name="method">The <see cref="MethodInfo" /> for which to create the delegate</param>
		/// <param name="parameter">
		/// The service test method parameter.
		/// </param>
		public ITestMethod CreateTestMethod(MethodInfo method, ITestFilter parameter, out string errorMsg)
		{
			// Forwards to the same path as tear-down but keeps the filter, so the built step
			// carries it while tear-down steps get null.
			return createServiceTestMethod(method, parameter, out errorMsg);
		}
		
		/// <summary>Creates a method which will represent a service test method delegate from the given method information.</summary>
		/// <param name="method">The <see cref="T:System.Reflection.MethodInfo" /> for which to create the delegate</param>
		/// <returns>the delegate</returns>
		public ITestMethod CreateTestTearDownMethod(MethodInfo method, out string errorMsg)
		{
			return createServiceTestMethod(method, null, out errorMsg);
		}

		/// <summary>Creates a method which will represent a service test method delegate from the given method information.</summary>
		/// <param name="method">The <see cref="T:System.Reflection.MethodInfo" /> for which to create the delegate</param>
		/// <returns>the delegate</returns>
		public ITestMethod CreatePluginTestSetUpMethod(MethodInfo method, out string errorMsg)
		{
			// Set-up methods here must declare exactly one parameter of type PluginUnderTest; the
			// same type is both matched and required at invoke time.
			return createWithParams(method, new Type[] { typeof(HMI.Core.BlackBoxTests.PluginUnderTest) }, 
				(methodInfo, methodType) => new ActionTestMethod<HMI.Core.BlackBoxTests.PluginUnderTest>(methodInfo, methodType),
				(methodInfo, methodType) => new AsyncTestMethod2<HMI.Core.BlackBoxTests.PluginUnderTest>(methodInfo, methodType), out errorMsg);
		}

		/// <summary>Creates a method which will represent a service test method delegate from the given method information.</summary>
		/// <param name="method">The <see cref="T:System.Reflection.MethodInfo" /> for which to create the delegate</param>
		/// <returns>the delegate</returns>
		public ITestMethod CreateServiceTestSetUpMethod(MethodInfo method, out string errorMsg)
		{
			// The signature is matched against the interface IServiceTestContext, but the created
			// step requires the argument to be a ServiceTestContext at invoke time, so other
			// implementations of the interface are rejected there.
			return createWithParams(method, new Type[] { typeof(HMI.Core.Services.IServiceTestContext) }, 
				(methodInfo, methodType) => new ActionTestMethod<ServiceTestContext>(methodInfo, methodType),
				(methodInfo, methodType) => new AsyncTestMethod2<ServiceTestContext>(methodInfo, methodType), out errorMsg);
		}

		private ITestMethod createServiceTestMethod(MethodInfo method, ITestFilter parameter, out string errorMsg)
		{
			// An empty expected-parameter list means plain test and tear-down methods must take no
			// parameters to match.
			var types = new Type[0];

			return createWithParams(method, types, (methodInfo, methodType) => new SyncTestMethod(methodInfo, methodType, parameter), 
				(methodInfo, methodType) => new AsyncTestMethod(methodInfo, methodType, parameter), out errorMsg);
		}

		private ITestMethod createWithParams(MethodInfo method, Type[] pluginParams, MethodFactoryDelegate creator, MethodFactoryDelegate taskCreator, out string errorMsg)
		{
			ITestMethod res = null;

			// On a failed match errorMsg is set by TryMatchSignature and null is returned; callers
			// must check for null rather than expect an exception.
			if (!TestMethodBase.TryMatchSignature(method, pluginParams, out var methodType, out errorMsg))
			{
				return res;
			}

			// Only the Void and Invalid kinds produce a step; any other kind leaves res null with
			// whatever errorMsg the match produced.
			switch (methodType)
			{
				case TestMethodBase.ReturnKind.Void:
					res = creator(method, methodType);
					break;

				case TestMethodBase.ReturnKind.Invalid:
					res = taskCreator(method, methodType);
					break;
			}

			return res;
		}

		private delegate ITestMethod MethodFactoryDelegate(MethodInfo method, TestMethodBase.ReturnKind methodType);
	}
}
