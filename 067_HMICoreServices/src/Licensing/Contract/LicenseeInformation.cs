/*
 * Mutable record of the licensee's contact and company details plus the license package type. Each
 * is a freely settable string with no validation.
 */
namespace HMI.Core.Services.Licensing.Contract
{
    public class LicenseeInformation
    {
        public string NameAndSurname { get; set; }
        public string Street { get; set; }
        public string Town { get;  set;  }
        public string Country { get; set; }
        public string ZipCode { get; set; }
        public string Email { get; set; }
        public string CompanyName { get; set; }
        public string LicensePackageType { get; set; }
    }
}
