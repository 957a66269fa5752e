/*
 * Collects a verification run's outcome: result lists keyed by category key, an overall status
 * merged as categories report, and derived views over those results. Results enter only through
 * AddTestResults and only for keys the constructor registered. The object round-trips through
 * Newtonsoft.Json with embedded type names, and on load every $type is checked against an
 * allow-list before typed deserialization. ToString renders the same data as a fixed-width table
 * using Result's line helpers.
 */
using HMI.Base.Logging;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosisService.Contract.ServiceModel;
using OpticheckDiagnosisService.Contract.TestFramework;
using OpticheckDiagnosisService.Model.Serialization;
using OpticheckDiagnosisService.TestFramework;
using TextResources;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OpticheckDiagnosisService.Contract.Utils;
using Environment = OpticheckDiagnosisService.TestFramework.Environment;

namespace OpticheckDiagnosisService.Model
{
    internal class VerificationResult : IVerificationResult
    {
        public VerificationResult() 
            : this(Enumerable.Empty<TestRequest>(), TestLevel.Simple, Environment.None, 0, null) { }

        /// <summary>
        /// Each category's NameKey goes into both CategoryNames and Results with an empty list, and
        /// a repeated key overwrites the earlier name and list. The views and ToString look names
        /// up by the Results keys, so both dictionaries need the same keys.
        /// </summary>
        public VerificationResult(IEnumerable<TestRequest> categories, TestLevel level, ITextResource levelText, int testCoveragePercent, ILogger? logger)
        {
            Level = level;
            LevelText = levelText;
            TestCoveragePercent = testCoveragePercent;
            foreach (TestRequest category in categories)
            {
                CategoryNames[category.Category.NameKey] = category.Name;
                Results[category.Category.NameKey] = new List<IResult>();
            }
        }
        public int TestCoveragePercent { get; set; } = -1;
        [JsonProperty]
        public TestLevel Level { get; private set; }

        public ITextResource LevelText { get; set; }

        public TestStatus OverallStatus { get; set; }
        public ITextResource OverallStatusText { get; set; }

        [JsonIgnore]
        public bool VerificationPassed => OverallStatus == TestStatus.Passed;

        public Dictionary<string, ITextResource> CategoryNames { get; set; } = new Dictionary<string, ITextResource>();
        public Dictionary<string, List<IResult>> Results { get; set; } = new Dictionary<string, List<IResult>>();
        public IEnumerable<ITestSelection>? AdditionalTestsSelection { get; set; }

        /// <summary>
        /// Pairs each category's display name with its results and copies them into an array, so
        /// the sequence is a snapshot taken at access time.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<(ITextResource CategoryName, IEnumerable<IResult> Results)> TestResults => Results.Select(entry => (CategoryNames[entry.Key], (IEnumerable<IResult>)entry.Value)).ToArray();

        [JsonIgnore]
        public IEnumerable<(ITextResource, IEnumerable<IGroupResult>)> GroupResults => Results.Select(entry => (CategoryNames[entry.Key], entry.Value.OfType<IGroupResult>())).ToArray();

        /// <summary>
        /// Flattens group results across all categories and drops duplicate actions using the
        /// resources' default equality, so the same action listed by two groups appears once.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<ITextResource> RequiredActions => Results.SelectMany(entry => entry.Value).OfType<IGroupResult>().SelectMany(re => re.RequiredActions).Distinct().ToArray();

        public ITextResource? SILCertificationText { get; set; }

        /// <summary>
        /// Results for an unregistered key are dropped silently, and OverallStatus and its text are
        /// left untouched. Otherwise the status is merged: Failed always takes over, Error only
        /// while the current status is at or below Passed in enum order, ReverseExecution changes
        /// nothing, and any other status only while the current one is NotExecuted. Example:
        /// NotExecuted then Passed gives Passed, Error then gives Error, Failed gives Failed, and a
        /// later Passed leaves Failed.
        /// </summary>
        internal void AddTestResults(string categoryKey, IEnumerable<IResult> testResults, TestStatus status, Environment environment)
        {
            categoryKey.ThrowIfNull(nameof(categoryKey));
            testResults.ThrowIfNull(nameof(testResults));

            if (Results.TryGetValue(categoryKey, out List<IResult> results))
            {
                results.AddRange(testResults);
                switch (status)
                {
                    case TestStatus.Failed:
                        OverallStatus = TestStatus.Failed;
                        break;
                    case TestStatus.Error:
                        if (OverallStatus <= TestStatus.Passed)
                        {
                            OverallStatus = TestStatus.Error;
                        }
                        break;
                    case TestStatus.ReverseExecution:
                        break;
                    default:
                        if (OverallStatus == TestStatus.NotExecuted)
                        {
                            OverallStatus = status;
                        }
                        break;
                }
                OverallStatusText = environment.GetStatusText(OverallStatus);

            }
        }
        public string ToJson()
        {
            JsonSerializerSettings settings = new JsonSerializerSettings();
            // Writing object type names as $type lets interface-typed members, such as IResult
            // lists and ITextResource values, be rebuilt as their concrete classes.
            settings.TypeNameHandling = TypeNameHandling.Objects;
            settings.Converters = new JsonConverter[] { new RequiredActionRecordConverter() };
            var serializedData = JsonConvert.SerializeObject(this, settings);
            return serializedData;
        }
        public static IVerificationResult FromJson(string json, ILogger logger)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings();
            settings.TypeNameHandling = TypeNameHandling.Objects;
            settings.Converters = new JsonConverter[] { new RequiredActionRecordConverter(), new TestSelectionConverter(logger), new TestSelectionWithDataConverter(logger)};
            // An untyped parse runs first so every $type is checked before the typed pass creates
            // objects, and a disallowed name throws JsonSerializationException. Malformed JSON
            // already fails at this first parse.
            EnsureKnownTypes(JsonConvert.DeserializeObject<JToken>(json));
            var result = JsonConvert.DeserializeObject<VerificationResult>(json, settings);
            return result;
        }

        /// <summary>
        /// A $type that is not a string, cannot be resolved by Type.GetType, or fails IsKnownType
        /// rejects the whole document. A scalar or null root has no properties and passes.
        /// </summary>
        private static void EnsureKnownTypes(JToken? token)
        {
            if (!(token is JContainer container))
            {
                return;
            }
            foreach (var property in container.DescendantsAndSelf().OfType<JProperty>())
            {
                if (property.Name != "$type")
                {
                    continue;
                }
                var typeName = property.Value.Type == JTokenType.String ? (string?)property.Value : null;
                var type = typeName == null ? null : Type.GetType(typeName, false);
                if (type == null || !IsKnownType(type))
                {
                    throw new JsonSerializationException($"Type '{typeName}' is not permitted in a verification result.");
                }
            }
        }

        /// <summary>
        /// Arrays are judged by their element type, and generic types need every type argument to
        /// pass before the type itself is checked. From the core library only primitives, string
        /// and System.Collections.Generic types pass. So List&lt;Result&gt; is accepted, while
        /// DateTime or Nullable&lt;int&gt; is rejected, and any other type must come from one of
        /// the four listed assemblies.
        /// </summary>
        private static bool IsKnownType(Type type)
        {
            if (type.IsArray)
            {
                return IsKnownType(type.GetElementType()!);
            }
            if (type.IsGenericType && !type.GetGenericArguments().All(IsKnownType))
            {
                return false;
            }
            var assembly = type.Assembly;
            if (assembly == typeof(object).Assembly)
            {
                return type.IsPrimitive || type == typeof(string) || type.Namespace == "System.Collections.Generic";
            }
            return assembly == typeof(VerificationResult).Assembly
                || assembly == typeof(ITextResource).Assembly
                || assembly == typeof(IVerificationResult).Assembly
                || assembly == typeof(Environment).Assembly;
        }

        /// <summary>
        /// Draws a banner with the overall status and a column header, then each category as a
        /// framed row with its name in the value column followed by each result's own lines. The
        /// distinct required actions come last, each prefixed with "| - ".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine()
              .AppendLine($"-----------Verification Result [{OverallStatus}]-----------");
            sb.AppendLine(Result.MakeResultLine());
            sb.AppendLine(Result.MakeResultLine("Test Module", "Value", "Result"));
            foreach (var entry in Results)
            {
                sb.AppendLine(Result.MakeResultLine());
                sb.AppendLine(Result.MakeResultLine("", CategoryNames[entry.Key].Value ?? "", ""));
                sb.AppendLine(Result.MakeResultLine());
                foreach (var testResult in entry.Value)
                {
                    sb.Append(testResult.ToString());
                }
            }

            sb.AppendLine(Result.MakeResultLine());
            var requiredActions = RequiredActions;
            foreach (var requiredAction in requiredActions)
            {
                sb.AppendLine("| - " + requiredAction.Value);
            }

            sb.AppendLine(Result.MakeResultLine());


            return sb.ToString();
        }

    }
}
