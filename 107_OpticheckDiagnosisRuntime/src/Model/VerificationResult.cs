/*
 * Collects test results per category, keyed by the category's name key, with a parallel dictionary
 * of display names under the same keys. AddTestResults appends to an existing category's list and
 * folds the category status into OverallStatus and its text. The TestResults, GroupResults and
 * RequiredActions views are rebuilt from Results on each read and are left out of JSON. ToJson
 * writes the object with type names, and ToString renders the table through Result.MakeResultLine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using LogLibrary;
using Newtonsoft.Json;
using OpticheckDiagnosis.Runtime.Model.Serialization;
using OpticheckDiagnosis.Runtime.TestFramework;
using OpticheckDiagnosis.TestFramework;
using TextResources;
using TextResources.ResourceManager;

namespace OpticheckDiagnosis.Runtime.Model
{
	[Obfuscation(Exclude=true)]
	internal class VerificationResult : IVerificationResult
	{
		

        /// <summary>
        /// Used for deserialization and by the factory. With no categories, Results and
        /// CategoryNames start empty, and the coverage of 0 replaces the -1 initializer.
        /// </summary>
        public VerificationResult() : this(Enumerable.Empty<TestCategory>(), TestLevel.Level2, TestEnvironment.EmptyText, 0, null)
		{
		}

		public int TestCoveragePercent { get; set; } = -1;
		public Dictionary<string, List<IResult>> Results { get; set; } = new Dictionary<string, List<IResult>>();
		public Dictionary<string, ITextResource> CategoryNames { get; set; } = new Dictionary<string, ITextResource>();

		public VerificationResult(IEnumerable<TestCategory> categories, TestLevel level, ITextResource levelText,
			int testCoveragePercent, ILogger logger)
		{
			Level = level;
			LevelText = levelText;
			this.TestCoveragePercent = testCoveragePercent;
			foreach (TestCategory category in categories)
			{
				// A duplicate name key overwrites the earlier name and replaces its list with a
				// new empty one.
				CategoryNames[category.Attribute.NameKey] = category.Name;
				Results[category.Attribute.NameKey] = new List<IResult>();
			}
		}

		public TestLevel Level { get; set; }

		public ITextResource LevelText { get; set; }

        public TestStatus OverallStatus { get; set; }

		public ITextResource OverallStatusText { get; set;  }

		[JsonIgnore]
		public bool VerificationPassed
		{
			// Only Passed counts here, whereas ResultCollector.IsPassed also accepts None, Remark
			// and OK.
			get => OverallStatus == TestStatus.Passed;
		}

		public IEnumerable<ITestSelection> AdditionalTestsSelection { get; set; }

		public ITextResource SILCertificationText { get; set; }

		[JsonIgnore]
        public IEnumerable<(ITextResource, IEnumerable<IResult>)> TestResults
		{
			get
			{
				// Every key in Results must also be in CategoryNames, or the indexer throws
				// KeyNotFoundException. The same holds for GroupResults and ToString.
				return Results.Select(entry => (CategoryNames[entry.Key], (IEnumerable<IResult>) entry.Value)).ToArray();
			}
		}

		[JsonIgnore]
		public IEnumerable<(ITextResource, IEnumerable<IGroupResult>)> GroupResults
		{
			get
			{
				return Results.Select(entry => (CategoryNames[entry.Key], entry.Value.OfType<IGroupResult>())).ToArray();
			}
		}

		[JsonIgnore]
		public IEnumerable<ITextResource> RequiredActions
		{
			get
			{
				// Flattens all categories, keeps only the group results, gathers their required
				// actions and drops duplicates using the resources' own equality.
				return Results.SelectMany(entry => entry.Value).OfType<IGroupResult>().SelectMany(re => re.RequiredActions).Distinct().ToArray();
			}
		}

        internal void AddTestResults(string categoryKey, IEnumerable<IResult> testResults, TestStatus status, TestEnvironment environment)
		{
			categoryKey.ThrowIfNull(nameof(categoryKey));
			testResults.ThrowIfNull(nameof(testResults));
			// An unknown category key drops the results and leaves OverallStatus and its text
			// unchanged.
			if (this.Results.TryGetValue(categoryKey, out List<IResult> category))
			{
				category.AddRange(testResults);
				// Failed always overrides. Warning and any other status replace the current value
				// only while it compares at or below Passed in the enum order. Skipped and None
				// never change it.
				switch (status)
				{
                    case TestStatus.Failed:
                        OverallStatus = TestStatus.Failed;
                        break;
                    case TestStatus.Warning:
						if (OverallStatus <= TestStatus.Passed)
							OverallStatus = TestStatus.Warning;
						break;
					case TestStatus.Skipped:
						break;
					default:
						if (OverallStatus <= TestStatus.Passed && status != TestStatus.None)
							OverallStatus = status;
						break;
				}
				// The environment is dereferenced here, so it must be non-null whenever the key
				// exists.
				OverallStatusText = environment.GetStatusText(OverallStatus);
			}
		}

		public string ToJson()
		{
			// Writing type names lets the interface-typed lists in Results be read back as their
			// concrete result types by VerificationResultFactory.
			var settings = new JsonSerializerSettings 
			{
				TypeNameHandling = TypeNameHandling.Objects,
				SerializationBinder = new TypeNameSerializationBinder(),
				Converters = new JsonConverter[] { new TextResourceConverter() }
			};
			var json = JsonConvert.SerializeObject(this, settings);

			return json;
		}

		public override string ToString()
        {
			StringBuilder sb = new StringBuilder();
            sb.AppendLine().AppendLine($"-----------Verification Result [{OverallStatus}]-----------");
			
			sb.AppendLine(Result.MakeResultLine());
			sb.AppendLine(Result.MakeResultLine("Test Module", "Value", "Result"));
			foreach (var entry in Results)
			{
				sb.AppendLine(Result.MakeResultLine());
				sb.AppendLine(Result.MakeResultLine("", CategoryNames[entry.Key].Value ?? "", ""));
                sb.AppendLine(Result.MakeResultLine());
                foreach (var testResult in entry.Value)
				{
					// Append is used, not AppendLine, because each result's ToString already ends
					// with a newline and its own separator.
					sb.Append(testResult.ToString());
				}
			}
            sb.AppendLine(Result.MakeResultLine());
			foreach (var action in RequiredActions)
            {
                sb.AppendLine("| - " + action.Value);
			}
			sb.AppendLine(Result.MakeResultLine());
			return sb.ToString();
        }
	}
}
