/*
 * Callbacks an observer gets when the runner status, one test's status, or any total count or
 * duration changes.
 */
using System;


namespace BlackBoxTestsPlugin.Business.Interfaces
{
  public interface ITestsRunnerObserver
  {
    void RunnerStatusChanged(TestsRunnerStatus status);
    void TestStatusChanged(ITest test);
    void TotalCountChanged(int count);
    void TotalRunChanged(int count);
    void TotalFailuresChanged(int count);
    void TotalDurationChanged(TimeSpan duration);
  }
}
