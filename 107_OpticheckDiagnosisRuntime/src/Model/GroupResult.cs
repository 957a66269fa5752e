/*
 * A Result that also carries required-action texts. The parameterless constructor passes no
 * environment, so changing Status on such an instance leaves StatusText untouched.
 */
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;
using OpticheckDiagnosis.TestFramework;
using TextResources;

namespace OpticheckDiagnosis.Runtime.Model
{
    [Obfuscation(Exclude = true)]
    internal class GroupResult : Result, IGroupResult
    {
        /// <summary>
        /// Starts empty, so ResultCollector can add actions to it directly.
        /// </summary>
        public List<ITextResource> RequiredActions { get; set; } = new List<ITextResource>();

        public GroupResult() : this(null) { }

        public GroupResult(TestEnvironment environment, ITextResource description = null, ITextResource value = null, TestStatus status = TestStatus.NotTested) : base(environment, description, value, status)
        {
        }
    }
}
