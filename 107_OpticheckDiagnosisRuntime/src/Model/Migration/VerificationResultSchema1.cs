/*
 * Mirrors the first stored layout of a verification result so that JSON written in that layout can
 * be read back. FromJson deserializes with a restricted type binder and the result and text
 * converters; ToJson writes the object out with type names. Text values appear as plain strings in
 * the JSON and are wrapped as text resources when read.
 */
using System;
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
    public class VerificationResultSchema1
    {
        /// <summary>
        /// Json.NET needs this public parameterless constructor. Because it starts with no
        /// categories, Results and CategoryNames stay empty until the JSON fills them.
        /// </summary>
        public VerificationResultSchema1() : this(Enumerable.Empty<TestCategory>(), TestEnvironment.EmptyText)
        {
        }

        /// <summary>
        /// This value remains -1 when the JSON lacks the property.
        /// </summary>
        public int TestCoveragePercent { get; set; } = -1;

        public TestStatus Status { get; set; } = TestStatus.NotTested;

        public Dictionary<string, List<IResult>> Results { get; set; } = new Dictionary<string, List<IResult>>();

        public Dictionary<string, ITextResource> CategoryNames { get; set; } = new Dictionary<string, ITextResource>();

        /// <summary>
        /// Keys both dictionaries by each category's NameKey. A repeated key overwrites the earlier
        /// name and resets its list to empty.
        /// </summary>
        internal VerificationResultSchema1(IEnumerable<TestCategory> categories, ITextResource verificationLevel)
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

        public ITextResource OverallStatus { get; set; }

        public ITextResource ZeroFlowVerification { get; set; }

        public ITextResource SILCertificationText { get; set; }

        /// <summary>
        /// TypeNameHandling.Objects writes a $type entry for each object, and reading IResult
        /// instances back through FromJson depends on those entries.
        /// </summary>
        public string ToJson()
        {
            return JsonConvert.SerializeObject(this, new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.Objects,
                Converters = new JsonConverter[]
                {
                    new TextResourceConverter(),
                }
            });
        }

        /// <summary>
        /// A fresh binder is created here, so a $type outside the allowed model types makes
        /// deserialization throw.
        /// </summary>
        public static VerificationResultSchema1 FromJson(string json)
        {
            return JsonConvert.DeserializeObject<VerificationResultSchema1>(json, new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.Objects,
                SerializationBinder = new TypeNameSerializationBinder(),
                Converters = new JsonConverter[]
                {
                    new TextResourceConverter(),
                    new GroupResultConverter(null),
                    new ResultConverter(null),
                }
            });
        }
    }
}
