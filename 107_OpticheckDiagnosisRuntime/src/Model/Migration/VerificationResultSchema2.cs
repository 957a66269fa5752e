/*
 * The second stored layout of a verification result, read back from JSON by FromJson with the same
 * binder and converters as the first layout. Compared with that layout, it keeps the overall
 * status both as text and as a TestStatus value and adds a selection of additional tests. It has
 * no separate Status property.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using OpticheckDiagnosis.Runtime.Internationalization;
using OpticheckDiagnosis.Runtime.Model.Serialization;
using OpticheckDiagnosis.Runtime.TestFramework;
using OpticheckDiagnosis.TestFramework;
using TextResources;

namespace OpticheckDiagnosis.Runtime.Model.Migration
{
    [Obfuscation(Exclude = true)]
    public class VerificationResultSchema2
    {
        /// <summary>
        /// Used by Json.NET during FromJson. With no categories, both dictionaries start empty.
        /// </summary>
        public VerificationResultSchema2() : this(Enumerable.Empty<TestCategory>(), TestEnvironment.EmptyText)
        {
        }

        public int TestCoveragePercent { get; set; } = -1;
        public Dictionary<string, List<IResult>> Results { get; set; } = new Dictionary<string, List<IResult>>();
        public Dictionary<string, ITextResource> CategoryNames { get; set; } = new Dictionary<string, ITextResource>();

        /// <summary>
        /// Runs the same category loop as the first layout, so a duplicate NameKey overwrites the
        /// earlier entry.
        /// </summary>
        internal VerificationResultSchema2(IEnumerable<TestCategory> categories, ITextResource verificationLevel)
        {
            LevelText = verificationLevel;

            foreach (var category in categories)
            {
                var key = category.Attribute.NameKey;
                CategoryNames[key] = category.Name;
                Results[key] = new List<IResult>();
            }
        }

        public TestLevel Level { get; set; }

        public ITextResource LevelText { get; set; }

        public ITextResource OverallStatusText { get; set; }
        public TestStatus OverallStatus { get; set; }

        /// <summary>
        /// This property has no initializer, so it is null when the JSON omits it, unlike the
        /// dictionaries above.
        /// </summary>
        public IEnumerable<ITestSelection> AdditionalTestsSelection { get; set; }

        public ITextResource ZeroFlowVerification { get; set; }

        public ITextResource SILCertificationText { get; set; }

        /// <summary>
        /// A new binder is built on each call, so its maps belong to this deserialization alone. A
        /// disallowed $type throws JsonSerializationException, which the migrator's catch turns
        /// into an empty string.
        /// </summary>
        public static VerificationResultSchema2 FromJson(string json)
        {
            var serializationSettings = new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.Objects,
                SerializationBinder = new TypeNameSerializationBinder(),
                Converters = new JsonConverter[]
                {
                    new TextResourceConverter(),
                    new GroupResultConverter(null),
                    new ResultConverter(null),
                }
            };
            var oldVr =
                JsonConvert.DeserializeObject<VerificationResultSchema2>(json, serializationSettings);
            return oldVr;
        }
    }
}
