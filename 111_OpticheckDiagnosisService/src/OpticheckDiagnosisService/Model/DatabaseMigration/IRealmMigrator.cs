/*
 * Contract for one step that moves data between Realm databases.
 */
namespace OpticheckDiagnosisService.Model.DatabaseMigration {
    using OpticheckDiagnosis.Runtime.Model.Migration;
    using Realms;

    internal interface IRealmMigrator {
        /// <summary>
        /// Receives the schema step with the new and old realms and reports the outcome as a bool.
        /// </summary>
        bool Migrate(OpticheckVerificationSchema migration, Realm newRealm, Realm oldRealm);
    }
}
