using System.Collections.Generic;
using System.Threading.Tasks;
using BlackBoxTestsPlugin.Business.Interfaces;
using BlackBoxTestsPlugin.Contract;


namespace BlackBoxTestsPlugin.Business
{
  /// <summary>
  /// Business layer facade that exposes the external contract, all application tests and a runner
  /// that manages them through single calls.
  /// </summary>
  public interface IBusiness
  {
    /// <summary>
    /// External contract
    /// </summary>
    IBlackBoxTestsHmiContract Contract { get; }

    /// <summary>
    /// All application tests
    /// </summary>
    IEnumerable<ITest> Tests { get; }

    /// <summary>
    /// Allows to manage tests with a single method call
    /// </summary>
    ITestsRunner TestsRunner { get; }

    /// <summary>
    /// Initialize business
    /// </summary>
    /// <returns>true if success</returns>
    bool Initialize();

    /// <summary>
    /// Reads the test filters and applies them to the tests
    /// </summary>
    Task ReadAndApplyTestFiltersAsync();
  }
}
