/*
 * One test or a group of nested tests, with name, category, run, set-up and tear-down timings,
 * failure reason and settable status; Run is cancellable and returns a bool.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;


namespace BlackBoxTestsPlugin.Business.Interfaces
{
  public enum TestStatus
  {
    NotRunning,
    Running,
    Passed,
    Failed
  }

  public interface ITest
  {
    string Name { get; }
    string Category { get; }
    TimeSpan Duration { get; }
    TimeSpan SetUpDuration { get; }
    TimeSpan TearDownDuration { get; }
    string FailureReason { get; }
    TestStatus Status { get; set; }
    IEnumerable<ITest> Tests { get; }

    Task<bool> Run(CancellationToken cancellationToken);
  }
}
