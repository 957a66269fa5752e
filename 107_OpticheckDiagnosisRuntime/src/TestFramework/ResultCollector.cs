using System;
using System.Collections.Generic;
using System.Linq;
using OpticheckDiagnosis.Runtime.Model;
using OpticheckDiagnosis.TestFramework;
using TextResources;
using TextResources.ResourceManager;

namespace OpticheckDiagnosis.Runtime.TestFramework
{
    /// <summary>
    /// Collects results and groups them for the verification results of the different categories.
    /// </summary>
    internal class ResultCollector : IResultCollector
    {
        private readonly TestEnvironment environment;
        /// <summary>
        /// Target of later sub-results and required actions; it is replaced by each new group, so
        /// sub-results always belong to the most recently added group.
        /// </summary>
        private GroupResult crtGroupResult;

        /// <summary>
        /// Actions added while no group exists yet; AddCollector passes these on to the receiving
        /// collector.
        /// </summary>
        private List<ITextResource> RequiredActions { get; } = new List<ITextResource>();
        public List<IResult> Results { get; } = new List<IResult>();
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public ResultCollector(TestEnvironment environment)
        {
            this.environment = environment;
        }

        public TestStatus OverallStatus { get; set; }

        /// <summary>
        /// Adds the new result group.
        /// </summary>
        /// <param name="groupDescription">The group description.</param>
        /// <returns>The current result collector.</returns>
        public IResultCollector AddResultGroup(ITextResource groupDescription)
        {
            return AddResultGroup(groupDescription, TestStatus.NotTested);
        }

        /// <summary>
        /// Adds the new result group.
        /// </summary>
        /// <param name="groupDescription">The group description.</param>
        /// <param name="status">The status.</param>
        /// <returns>The current result collector.</returns>
        public IResultCollector AddResultGroup(ITextResource groupDescription, TestStatus status)
        {
            var result = new GroupResult(environment, groupDescription, status: status);
            Results.Add(result);
            crtGroupResult = result;
            return this;
        }

        /// <summary>
        /// Adds the new result values to the result collection.
        /// </summary>
        /// <param name="description">The description.</param>
        /// <param name="value">The value.</param>
        /// <param name="unit">The unit.</param>
        /// <param name="status">The status.</param>
        /// <param name="operator">The operator.</param>
        /// <returns>The current result collector.</returns>
        public IResultCollector AddSubResult(ITextResource description, string value, string unit,
            TestStatus status = TestStatus.NotTested, string @operator = "=")
        {
            // An "=" operator is left out of the text, so "5 V" appears instead of "= 5 V"; any
            // other operator is followed by a space, as in "< 5 V".
            string operatorPrefix = (@operator == "=") ? "" : @operator + " ";
            // The text is built lazily each time the resource is read, from the captured value and
            // unit.
            ITextResource valueResource = new DelegateTextResource(() => $"{operatorPrefix}{value} {unit}");
            
            return AddSubResult(description, valueResource, status);
        }

        /// <summary>
        /// Adds the new result values to the result collection.
        /// </summary>
        /// <param name="description">The description.</param>
        /// <param name="value">The value.</param>
        /// <param name="unit">The unit.</param>
        /// <param name="status">The status.</param>
        /// <param name="operator">The operator.</param>
        /// <returns>The current result collector.</returns>
        public IResultCollector AddSubResult(ITextResource description, double value, string unit,
            TestStatus status = TestStatus.NotTested, string @operator = "=")
        {
            var sign = "";
            var prefix = ""; 
            // Only these units get a metric prefix. The unit check ignores case, so "Hz" matches
            // "HZ", but the unit is still printed exactly as passed. A null unit throws on
            // ToUpper.
            var applicableUnits = new[] { "A", "V", "HZ", "Ω" };
            // NaN is skipped because every comparison in FormatValue is false for it, which would
            // drop it through to the "p" branch.
            if (!Double.IsNaN(value) && applicableUnits.Contains(unit.ToUpper()))
            {
                // Example: -0.0042 with "A" becomes sign "-", value 4.2, prefix "m", and prints as
                // "-4.2 mA".
                FormatValue(ref value, out sign, out prefix); 
            }
            
            string operatorPrefix = (@operator == "=") ? "" : @operator + " ";
            ITextResource valueResource = new DelegateTextResource(
                () => $"{operatorPrefix}{sign}{value:0.###} {prefix}{unit}");
            
            return AddSubResult(description, valueResource, status);
        }

        /// <summary>
        /// Adds the new result values to the result collection.
        /// </summary>
        /// <param name="description">The description.</param>
        /// <param name="status">The status.</param>
        /// <returns>The current result collector.</returns>
        public IResultCollector AddSubResult(ITextResource description, TestStatus status = TestStatus.NotTested)
        {
            return AddSubResult(description, TestEnvironment.EmptyText, status);
        }

        /// <summary>
        /// Adds the new result values to the result collection.
        /// </summary>
        /// <param name="description">The description.</param>
        /// <param name="value">The value.</param>
        /// <param name="status">The status.</param>
        /// <returns>The current result collector.</returns>
        public IResultCollector AddSubResult(ITextResource description, ITextResource value, TestStatus status)
        {
            var result = new Result(environment, description, value, status);
            // The collector-wide status is folded first, and the current group then gets that
            // accumulated status, not just this result's status. A group can therefore show a
            // failure that came from an earlier group.
            OverallStatus = ComputeNewStatus(OverallStatus, result.Status);
            
            if (crtGroupResult != null)
            {
                crtGroupResult.Status = OverallStatus;
            }
            
            Results.Add(result);
            return this;
        }

        /// <summary>
        /// Adds the required action.
        /// </summary>
        /// <param name="requiredAction">The required action.</param>
        /// <returns>The current result collector.</returns>
        public IResultCollector AddRequiredAction(ITextResource requiredAction)
        {
            requiredAction.ThrowIfNull(nameof(requiredAction));
            // With no open group, the action goes to the collector's own list.
            if (crtGroupResult != null)
            {
                crtGroupResult.RequiredActions.Add(requiredAction);
            }
            else
            {
                RequiredActions.Add(requiredAction);
            }
            
            return this;
        }

        /// <summary>
        /// Synchronizes the overall status.
        /// </summary>
        public void SynchronizeOverallStatus()
        {
            foreach (var result in Results)
            {
                if (result is GroupResult groupResult)
                {
                    // Every passed variant is collapsed to plain Passed on the group before
                    // folding, so the overall fold treats all passing groups alike.
                    if (result.Status == TestStatus.Passed
                        || result.Status == TestStatus.None
                        || result.Status == TestStatus.Remark
                        || result.Status == TestStatus.OK)
                    {
                        groupResult.Status = TestStatus.Passed;
                    }
                    
                    // Non-group results are skipped here; only group statuses are folded again.
                    OverallStatus = ComputeNewStatus(OverallStatus, groupResult.Status);
                }
            }
        }

        /// <summary>
        /// Gets or sets the verification aborted collector.
        /// </summary>
        /// <value>
        /// The verification aborted collector.
        /// </value>
        public ResultCollector VerificationAbortedCollector { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether verification was aborted.
        /// </summary>
        /// <value>
        /// <c>true</c> if verification aborted; otherwise, <c>false</c>.
        /// </value>
        public bool VerificationAborted { get; private set; }

        /// <summary>
        /// Aborts the verification.
        /// </summary>
        public void AbortVerification()
        {
            VerificationAborted = true;
        }
        
        /// <summary>
        /// Adds a collector.
        /// </summary>
        /// <param name="collector">The collector.</param>
        public void AddCollector(ResultCollector collector)
        {
            collector.ThrowIfNull(nameof(collector));
            OverallStatus = ComputeNewStatus(OverallStatus, collector.OverallStatus);
            // The abort flag is OR-ed with the child's value, so an earlier abort is kept.
            VerificationAborted = VerificationAborted || collector.VerificationAborted;
            // The child's result objects are shared, not copied.
            Results.AddRange(collector.Results);
            if (crtGroupResult != null)
            {
                // The child's status is already folded into OverallStatus above, so the open group
                // takes over the merged status.
                crtGroupResult.Status = OverallStatus;
                crtGroupResult.RequiredActions.AddRange(collector.RequiredActions);
            }
            else
            {
                RequiredActions.AddRange(collector.RequiredActions);
            }
        }

        /// <summary>
        /// Gets a value indicating whether verification passed or failed.
        /// </summary>
        /// <value>
        /// <c>true</c> if verification passed; otherwise, <c>false</c>.
        /// </value>
        public bool IsPassed
        {
            get
            {
                return OverallStatus == TestStatus.Passed
                       || OverallStatus == TestStatus.None
                       || OverallStatus == TestStatus.Remark
                       || OverallStatus == TestStatus.OK;
            }
        }

        /// <summary>
        /// Computes the new status.
        /// </summary>
        /// <param name="currentStatus">The current status.</param>
        /// <param name="newStatus">The new status.</param>
        /// <returns>The new computed status.</returns>
        public static TestStatus ComputeNewStatus(TestStatus currentStatus, TestStatus newStatus)
        {
            // This folds statuses in order and relies on the numeric order of TestStatus.
            // Consolidation always wins and NotRunMode never changes anything. NotRun and
            // PassedWithUserRemarks replace only statuses up to Passed, and Passed upgrades only
            // NotTested and the two weaker pass variants. Any other status replaces only
            // NotTested, so the first such status sticks.
            var status = currentStatus;
            switch (newStatus)
            {
                case TestStatus.Failed:
                    status = TestStatus.Failed;
                    break;
                case TestStatus.Warning:
                    if (status <= TestStatus.Passed)
                        status = TestStatus.Warning;
                    break;
                case TestStatus.Remark:
                    if (status <= TestStatus.Passed)
                        status = TestStatus.Remark;
                    break;
                case TestStatus.Passed:
                    if (status == TestStatus.NotTested || status == TestStatus.OK ||
                        status == TestStatus.None)
                        status = TestStatus.Passed;
                    break;
                case TestStatus.Skipped:
                    break;
                default:
                    if (status == TestStatus.NotTested)
                        status = newStatus;
                    break;
            }

            return status;
        }

        /// <summary>
        /// Scales value into the 1 to 1000 range by steps of 1000 and returns its sign and prefix
        /// apart. The value is made positive, and the branches are tried from largest to smallest,
        /// so their order matters.
        /// </summary>
        private static void FormatValue(ref double value, out string sign, out string prefix)
        {
            sign = "";
            prefix = "";
            if (value < 0)
            {
                sign = "-";
                value = value * -1.0;
            }

            if (value >= 1E6)
            {
                prefix = "M";
                value = value / 1E6;
                return;
            }

            if (value >= 1E3)
            {
                prefix = "k";
                value = value / 1E3;
                return;
            }

            // From 1 to below 1000 the value is left unchanged, with no prefix.
            if (value >= 1E0)
            {
                prefix = "";
                return;
            }

            if (value >= 1E-3)
            {
                prefix = "m";
                value = value * 1E3;
                return;
            }

            if (value >= 1E-6)
            {
                prefix = "µ";
                value = value * 1E6;
                return;
            }

            if (value >= 1E-9)
            {
                prefix = "n";
                value = value * 1E9;
                return;
            }

            // Everything below 1E-9, including zero, falls through to "p", so 0 prints as "0 pA".
            prefix = "p";
            value = value * 1E12;
        }
    }
}
