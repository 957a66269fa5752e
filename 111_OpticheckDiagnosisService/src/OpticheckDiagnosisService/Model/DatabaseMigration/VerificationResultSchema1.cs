/*
 * Holds a verification result in an older persisted layout and converts it to and from JSON with
 * Newtonsoft.Json. It keeps per-category result lists and display names, both keyed by the
 * category's name key, plus a verification level and several text fields. ToJSon writes type names
 * for every object. FromJSon reads them back with the same type-name setting and extra converters,
 * and builds the object through the parameterless constructor, which starts with empty
 * dictionaries and the default SIL level.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosisService.Contract.ServiceModel;
using OpticheckDiagnosisService.Model.Serialization;
using OpticheckDiagnosisService.TestFramework;
using TextResources;

namespace OpticheckDiagnosisService.Model.DatabaseMigration
{
    internal class VerificationResultSchema1
    {
        public TestStatus Status { get; set; } = TestStatus.NotTested;

        public Dictionary<string, List<IResult>> Results { get; set; } = new Dictionary<string, List<IResult>>();

        public Dictionary<string, ITextResource> CategoryNames { get; set; } = new Dictionary<string, ITextResource>();

        /// <summary>
        /// Starts with no categories and the default SIL verification level, so a deserialized
        /// object keeps that level when the JSON omits it.
        /// </summary>
        public VerificationResultSchema1() : this(Enumerable.Empty<Category>(), SilVerificationLevel.Default)
        {
        }

        public VerificationResultSchema1(IEnumerable<Category> categories, ITextResource verificationLevel)
        {
            VerificationLevel = verificationLevel;

            // Gives each category an empty result list and a display name under the same key, so
            // both dictionaries stay aligned.
            foreach (var category in categories)
            {
                // Assigning through the indexer means a repeated key overwrites the earlier name
                // and resets its list instead of throwing.
                CategoryNames[category.Type.NameKey] = category.Name;
                Results[category.Type.NameKey] = new List<IResult>();
            }
        }

        public ITextResource VerificationLevel { get; set; }

        public ITextResource OverallStatus { get; set; }

        public ITextResource ZeroFlowVerification { get; set; }

        public ITextResource SILCertificationText { get; set; }

        public string ToJSon()
        {
            // With TypeNameHandling.Objects, every object is written with its concrete type name,
            // so interface-typed members such as IResult can be rebuilt later.
            var jsonSettings = new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.Objects,
                Converters = new JsonConverter[]
                {
                    new MigrationSerializationBinder()
                }
            };

            string json = JsonConvert.SerializeObject(this, jsonSettings);

            return json;
        }

        public static VerificationResultSchema1 FromJSon(string json)
        {
            // Reading uses the same type-name handling and adds two more converters, both built
            // with a null argument, which take part only when deserializing.
            var jsonSettings = new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.Objects,
                Converters = new JsonConverter[]
                {
                    new MigrationSerializationBinder(),
                    new ResultConverter(null),
                    new TestSelectionConverter(null)
                }

            };

            var result = JsonConvert.DeserializeObject<VerificationResultSchema1>(json, jsonSettings);

            return result;
        }
    }

}
