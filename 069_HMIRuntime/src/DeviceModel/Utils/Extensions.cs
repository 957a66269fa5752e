/*
 * Extension helpers: a null check that throws with the given text as the parameter name, a lookup
 * from a three-letter language code to its two-letter form, and a bus-type mapping.
 */
using System;
using System.Linq;

namespace HMI.Runtime.DeviceModel.Utils
{
    using System.Globalization;
    using LorroVex.Application.Interfaces;
    using TextResources;

    public static class Extensions
    {
        public static void ThrowIfNull(this object obj, string exceptionMessage)
        {
            // A null reference is never a ValueType, so only null throws here.
            if (!(obj is ValueType) && obj == null)
                throw new ArgumentNullException(exceptionMessage);
        }

        public static string TwoLetterISOLanguageName(this ITextResourceManager textResourceManager)
        {
            CultureInfo cultureInfo = null;

            // Only neutral cultures are searched; for example, a CurrentLanguage of "deu" matches
            // German and yields "de". No match throws instead of returning null.
            cultureInfo = CultureInfo.GetCultures(CultureTypes.NeutralCultures).FirstOrDefault(
                culture => culture.ThreeLetterISOLanguageName == textResourceManager.CurrentLanguage);

            if (cultureInfo == null)
            {
                throw new NullReferenceException($"Unknown textResourceManager.CurrentLanguage value:{textResourceManager.CurrentLanguage}");
            }

            return cultureInfo.TwoLetterISOLanguageName;
        }

        /// <summary>
        /// Every input value maps to Bluetooth; the argument is not read.
        /// </summary>
        public static HMI.Base.Communication.BusType ToHATBusType(this global::DeviceModel.BusType busType)
        {
            return HMI.Base.Communication.BusType.Bluetooth;
        }
    }
}
