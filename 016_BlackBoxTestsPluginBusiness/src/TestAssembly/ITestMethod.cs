/*
 * A test method with a filter; CreateDelegate takes a test-case object and returns a bool, and
 * Invoke runs asynchronously.
 */
using System.Threading.Tasks;


namespace BlackBoxTestsPlugin.Business.TestAssembly
{
  interface ITestMethod
  {
    string Name { get; }
    BlackBoxTestsPlugin.Business.Interfaces.ITestFilter Filter { get; }
    bool CreateDelegate(object testCase);
    Task Invoke(object[] objs = null);
    ITestMethod Clone();
  }
}
