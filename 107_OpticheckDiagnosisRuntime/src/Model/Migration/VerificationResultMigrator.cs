/*
 * Converts a verification result stored as JSON under an older schema into the current format.
 * MigrateNamespaces first rewrites older-schema type names embedded in the JSON to runtime names.
 * Only if that changed the text is the JSON deserialized into the matching schema class, turned
 * into a current result by VerificationResultFactory, and serialized again. JSON containing none
 * of those names comes back unchanged. Any failure during migration is logged and yields an empty
 * string.
 */
using System;
using LogLibrary;
using Newtonsoft.Json;
using OpticheckDiagnosis.Runtime.Internationalization;
using OpticheckDiagnosis.Runtime.Model.Serialization;

namespace OpticheckDiagnosis.Runtime.Model.Migration
{
    /// <summary>
    /// Migrates serialized <see cref="IVerificationResult"/>-conform objects from older versions to the latest version.
    /// </summary>
    public class VerificationResultMigrator
    {
        /// <summary>
        /// Used for the failure log, and also handed to the VerificationResultFactory created on
        /// each call.
        /// </summary>
        private readonly ILogger logger;

        /// <summary>
        /// Constructs a new instance of the <see cref="VerificationResultMigrator"/> with the supplies <paramref name="logger"/>.
        /// </summary>
        public VerificationResultMigrator(ILogger logger)
        {
            // Rejecting null here guarantees that the catch block below always has a logger to
            // write to.
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }


        /// <summary>
        /// Returns one of three things: the re-serialized migrated result, the input unchanged when
        /// no old type name was found, or an empty string after a logged failure.
        /// </summary>
        public string MigrateVerificationResult(OpticheckVerificationSchema fromSchema, string verificationResultJson)
        {
            // The factory is created before the try, so an exception thrown by its constructor
            // reaches the caller instead of producing the empty string.
            var factory = new VerificationResultFactory(logger);
            var migratedVerificationResultJson = verificationResultJson;
            try
            {
                IVerificationResult migratedVerificationResult;
                // This boolean gates the whole rewrite: false leaves
                // migratedVerificationResultJson equal to the input.
                if (MigrateNamespaces(fromSchema, verificationResultJson, out var alteredVerificationResultJson))
                {
                    switch (fromSchema)
                    {
                        case OpticheckVerificationSchema.Schema1:
                        {
                            var oldVr = VerificationResultSchema1.FromJson(alteredVerificationResultJson);
                            migratedVerificationResult = factory.CreateVerificationResultFromSchema1(oldVr);
                            break;
                        }
                        case OpticheckVerificationSchema.Schema2:
                        {
                            var oldVr = VerificationResultSchema2.FromJson(alteredVerificationResultJson);
                            migratedVerificationResult =
                                factory.CreateVerificationResultFromSchema2(oldVr);
                            break;
                        }
                        // An unlisted schema still passes through MigrateNamespaces. If its shared
                        // replacements changed the text, this throw is caught below and the caller
                        // gets an empty string.
                        default:
                            throw new ArgumentOutOfRangeException(nameof(fromSchema));
                    }

                    migratedVerificationResultJson = migratedVerificationResult.ToJson();
                }
            }
            catch (Exception e)
            {
                // The catch takes every exception, including the out-of-range throw above and any
                // deserialization error, so callers must treat an empty string as failure.
                logger.Error($"Could not migrate VerificationResult from schema {fromSchema}", e);
                return string.Empty;
            }

            return migratedVerificationResultJson;
        }

        /// <summary>
        /// Only Schema1 gets the ITextResource generic-argument rewrite. The four common Replace
        /// calls after the switch run for every schema value.
        /// </summary>
        private bool MigrateNamespaces(OpticheckVerificationSchema verificationResultSchema, string verificationResultJson, out string alteredVerificationResultJson)
        {
            alteredVerificationResultJson = verificationResultJson;
            switch (verificationResultSchema)
            {
                case OpticheckVerificationSchema.Schema1:
                    // string.Replace matches ordinally and case-sensitively, so only the exact
                    // type-name spelling is rewritten.
                    alteredVerificationResultJson = alteredVerificationResultJson.Replace("OpticheckDiagnosisService.Model.VerificationResult, OpticheckDiagnosisService", "OpticheckDiagnosis.Runtime.Model.Migration.VerificationResultSchema1, OpticheckDiagnosis.Runtime");
                    alteredVerificationResultJson = alteredVerificationResultJson.Replace("[HMI.Core.ITextResource, HMI.Core.Compat]", "[TextResources.ITextResource, TextResources]");
                    break;
                case OpticheckVerificationSchema.Schema2:
                    alteredVerificationResultJson = alteredVerificationResultJson.Replace("OpticheckDiagnosisService.Model.VerificationResult, OpticheckDiagnosisService", "OpticheckDiagnosis.Runtime.Model.Migration.VerificationResultSchema2, OpticheckDiagnosis.Runtime");
                    break;
            }

            alteredVerificationResultJson = alteredVerificationResultJson.Replace("OpticheckDiagnosisService.Contract.ServiceModel.IResult, OpticheckDiagnosisService.Contract", "OpticheckDiagnosis.Runtime.IResult, OpticheckDiagnosis.Runtime");
            alteredVerificationResultJson = alteredVerificationResultJson.Replace("OpticheckDiagnosisService.Model.GroupResult, OpticheckDiagnosisService", "OpticheckDiagnosis.Runtime.Model.GroupResult, OpticheckDiagnosis.Runtime");
            alteredVerificationResultJson = alteredVerificationResultJson.Replace("OpticheckDiagnosisService.Model.Result, OpticheckDiagnosisService", "OpticheckDiagnosis.Runtime.Model.Result, OpticheckDiagnosis.Runtime");
            alteredVerificationResultJson = alteredVerificationResultJson.Replace("OpticheckDiagnosisService.Model.TestSelection, OpticheckDiagnosisService", "OpticheckDiagnosis.Runtime.Model.TestSelection, OpticheckDiagnosis.Runtime");
            // The comparison ignores case, so the result is true only when the replacements
            // changed more than letter case. For example, a Schema2 document containing the old
            // GroupResult name receives the runtime name and returns true.
            return 0 != string.Compare(alteredVerificationResultJson, verificationResultJson, true);
        }
    }
}
