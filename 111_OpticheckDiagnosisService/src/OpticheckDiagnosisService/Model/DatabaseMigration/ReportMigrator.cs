/*
 * Upgrades every stored Report in the new realm to the current schema (Schema6), applying each
 * step whose version is newer than the old one. Every report's verification result JSON goes
 * through VerificationResultMigrator. Schema1 data also has its device image id rewritten. Older
 * rows get newly added string fields set to empty and a product family inferred from their
 * measurement fields. Migrate returns true once the loop finishes.
 */
using System.Linq;
using OpticheckDiagnosis.Runtime;
using OpticheckDiagnosis.Runtime.Model.Migration;
using OpticheckDiagnosisService.Model.Database;

namespace OpticheckDiagnosisService.Model.DatabaseMigration
{
    internal class ReportMigrator : IRealmMigrator
    {
        public const OpticheckVerificationSchema CurrentSchemaVersion = OpticheckVerificationSchema.Schema6;
        private readonly VerificationResultMigrator verificationResultMigrator;

        public ReportMigrator(LogLibrary.ILogger logger)
        {
            verificationResultMigrator = new VerificationResultMigrator(logger);
        }

        public bool Migrate(OpticheckVerificationSchema oldSchemaVersion, Realms.Realm newRealm, Realms.Realm oldRealm)
        {
            IQueryable<Report> reports = newRealm.All<Report>();
            foreach (var report in reports)
            {
                // This runs for every report whatever the old version; the version-specific
                // handling is left to VerificationResultMigrator.
                report.VerificationResultJson = verificationResultMigrator.MigrateVerificationResult(oldSchemaVersion, report.VerificationResultJson);
                if (oldSchemaVersion == OpticheckVerificationSchema.Schema1)
                {
                    report.DeviceImageId = ConvertDeviceImageId(report.DeviceImageId);
                }
                if(oldSchemaVersion < OpticheckVerificationSchema.Schema4)
                {
                    report.CustomerNameLine2 = string.Empty;
                    report.CustomerAddressLine2 = string.Empty;
                    report.CustomerAddressLine3 = string.Empty;
                }
                if (oldSchemaVersion < OpticheckVerificationSchema.Schema5)
                {
                	// The family is inferred from which measurement fields the old report filled
                	// in, then stored as the enum's name string.
                	var productFamily = DetermineProductFamily(report);
                    report.ProductFamily = productFamily.ToString();
                }
                // CurrentSchemaVersion is Schema6, so this covers every version from Schema1 to
                // Schema5.
                if (oldSchemaVersion < CurrentSchemaVersion)
                {
                    report.AmpermeterReference = string.Empty;
                }
            }
            return true;
        }

        /// <summary>
        /// EMF takes precedence: any non-empty inlet or outlet field gives EMF. Only if none are
        /// set does a density field give MASS, otherwise the result is Unknown; e.g. Inlet "" with
        /// Density "x" yields MASS.
        /// </summary>
        private ProductFamily DetermineProductFamily(Report report) {
            ProductFamily family = ProductFamily.Unknown;
            if (!string.IsNullOrEmpty(report.Inlet) || !string.IsNullOrEmpty(report.InletUnit) ||
                !string.IsNullOrEmpty(report.Outlet) || !string.IsNullOrEmpty(report.OutletUnit)) {
                family = ProductFamily.EMF;
            }
            if (family == ProductFamily.Unknown) {
                if (!string.IsNullOrEmpty(report.Density) || !string.IsNullOrEmpty(report.DensityUnit))
                {
                    family = ProductFamily.MASS;
                }
            }

            if (family != ProductFamily.Unknown) {
                return family;
            }

            return ProductFamily.Unknown;
        }

        /// <summary>
        /// Scans backwards for the second-to-last dot, keeps the text after it and prefixes ".lz4":
        /// "a.b.c" becomes ".lz4b.c". With fewer than two dots index ends at -1, so the whole id is
        /// kept: "img.png" becomes ".lz4img.png".
        /// </summary>
        private string ConvertDeviceImageId(string imageId) {
            int dotsToFind = 2;
            int index = imageId.Length - 1;
            while (index >= 0) {
                if (imageId[index] == '.') {
                    dotsToFind--;
                    if (dotsToFind == 0) {
                        break;
                    }
                }
                index--;
            }
            string converted = ".lz4" + imageId.Substring(index + 1);
            return converted;
        }
    }
}
