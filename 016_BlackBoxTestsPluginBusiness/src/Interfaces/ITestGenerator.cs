/*
 * Generates tests for a given test target and exposes them afterwards.
 */
using System.Collections.Generic;


namespace BlackBoxTestsPlugin.Business.Interfaces
{
  interface ITestGenerator
  {
    IEnumerable<ITest> Tests { get;}
    void GenerateTests(ITestTarget target);
  }
}
