/*
 * Builds a VerificationResult either from JSON written by VerificationResult.ToJson or by copying
 * the fields of two older schema objects. The logger goes to the result converters, which log read
 * failures and return null instead of throwing.
 */
using System;
using Newtonsoft.Json;
using OpticheckDiagnosis.Runtime.Model.Migration;
using OpticheckDiagnosis.Runtime.Model.Serialization;
using OpticheckDiagnosis.Runtime.TestFramework;
using LogLibrary;

namespace OpticheckDiagnosis.Runtime.Model
{
    public class VerificationResultFactory
    {
        private readonly ILogger logger;

        public VerificationResultFactory(ILogger logger)
        {
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        public IVerificationResult CreateVerificationResultFromJson(string jsonData)
        {
            // Matches ToJson's settings and adds the two result converters. Newtonsoft uses the
            // first registered converter that accepts a type, and JsonConverter<Result> also
            // accepts GroupResult, so GroupResultConverter is listed before ResultConverter.
            var settings = new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.Objects,
                SerializationBinder = new TypeNameSerializationBinder(),
                Converters = new JsonConverter[]
                {
                    new TextResourceConverter(),
                    new GroupResultConverter(logger),
                    new ResultConverter(logger)
                }
            };

            var verificationResult = JsonConvert.DeserializeObject<VerificationResult>(jsonData, settings);
            return verificationResult;
        }

        public IVerificationResult CreateVerificationResultFromSchema1(VerificationResultSchema1 vrSchema1)
        {
            // Schema1's Status feeds OverallStatus, and its OverallStatus feeds OverallStatusText.
            // AdditionalTestsSelection is not set and stays null.
            var result = new VerificationResult
            {
                Level = vrSchema1.Level,
                LevelText = vrSchema1.LevelText,
                TestCoveragePercent = vrSchema1.TestCoveragePercent,
                OverallStatus = vrSchema1.Status,
                OverallStatusText = vrSchema1.OverallStatus,
                Results = vrSchema1.Results,
                CategoryNames = vrSchema1.CategoryNames,
                SILCertificationText = vrSchema1.SILCertificationText
            };
            return result;
        }

        public IVerificationResult CreateVerificationResultFromSchema2(VerificationResultSchema2 vrSchema2)
        {
            // Schema2's names match the current ones, and it also supplies
            // AdditionalTestsSelection. The assigned dictionaries replace the empty ones from the
            // default constructor, so their keys must agree for the category views to work.
            var result = new VerificationResult
            {
                Level = vrSchema2.Level,
                LevelText = vrSchema2.LevelText,
                TestCoveragePercent = vrSchema2.TestCoveragePercent,
                OverallStatus = vrSchema2.OverallStatus,
                OverallStatusText = vrSchema2.OverallStatusText,
                Results = vrSchema2.Results,
                AdditionalTestsSelection = vrSchema2.AdditionalTestsSelection,
                CategoryNames = vrSchema2.CategoryNames,
                SILCertificationText = vrSchema2.SILCertificationText
            };
            return result;
        }
    }
}
