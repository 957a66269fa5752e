/*
 * Creates test, tear-down, plugin set-up and service set-up methods from reflected MethodInfo;
 * only test methods take a filter, and each returns failure text through an out parameter.
 */
using System.Reflection;


namespace BlackBoxTestsPlugin.Business.TestAssembly
{
  interface ITestMethodFactory
  {
    ITestMethod CreateTestMethod(MethodInfo methodInfo, BlackBoxTestsPlugin.Business.Interfaces.ITestFilter filter, out string failure);
    ITestMethod CreateTestTearDownMethod(MethodInfo methodInfo, out string failure);
    ITestMethod CreatePluginTestSetUpMethod(MethodInfo methodInfo, out string failure);
    ITestMethod CreateServiceTestSetUpMethod(MethodInfo methodInfo, out string failure);
  }
}
