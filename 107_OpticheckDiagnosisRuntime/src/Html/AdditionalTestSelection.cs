/*
 * Holds one additional test's name and its selected state as display text for the certificate
 * page.
 */
using System.Reflection;
using OpticheckDiagnosis.TestFramework;

namespace OpticheckDiagnosis.Runtime.Html
{
    [Obfuscation(Exclude = true)]
    internal class AdditionalTestSelection
    {
        public string Name
        {
            get;
            set;
        }

        public string Selected
        {
            get;
            set;
        }
    }
}
