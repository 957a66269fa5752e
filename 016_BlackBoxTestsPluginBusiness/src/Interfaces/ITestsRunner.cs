/*
 * Runs a set of tests as one operation. Start, Stop, Reset and adding or removing a test each
 * report success as a bool, and registered observers follow the runner status, count, runs,
 * failures and total duration.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;


namespace BlackBoxTestsPlugin.Business.Interfaces
{
  public enum TestsRunnerStatus
  {
    SettingUp,
    Running,
    PendingStop,
    Completed
  }

  public interface ITestsRunner
  {
    Task<bool> Start(IEnumerable<ITest> tests);
    bool Stop();
    bool Reset();
    bool AddTest(ITest test);
    bool RemoveTest(ITest test);

    void AddObserver(ITestsRunnerObserver observer);
    void RemoveObserver(ITestsRunnerObserver observer);

    TestsRunnerStatus Status { get; }
    int Count { get; }
    int TotalRun { get; }
    int FailuresCount { get; }
    TimeSpan TotalDuration { get; }
  }
}
