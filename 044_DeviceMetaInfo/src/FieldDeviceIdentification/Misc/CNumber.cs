/*
 * Wraps a device C number string and derives from it validity, a well-formed flag, a device code
 * and a features part; equality compares the text alone.
 */
using System.Collections.Generic;

namespace DeviceMetaInfo.FieldDeviceIdentification.Misc
{

    public class CNumber
    {
        string text = string.Empty;

        public CNumber() : this(string.Empty) { }
        public CNumber(string text)
        {
            this.text = text;
        }
        public string Text => text;
        /// <summary>
        /// Valid means ten characters starting with C, 4, S or H, or any length starting with
        /// "GALRADEX"; an empty text is never valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                if (text.Length == 10 && (text.StartsWith("C") || text.StartsWith("4") || text.StartsWith("S") || text.StartsWith("H")))
                    return true;
                if (text.StartsWith("GALRADEX"))
                    return true;
                return false;
            }
        }
        /// <summary>
        /// Example: "C123456789" is well-formed, while "C12345678#" is valid but not well-formed
        /// because it contains '#'.
        /// </summary>
        public bool IsWellFormed => IsValid && (text.IndexOf('#') == -1);

        /// <summary>
        /// Codes starting with "4" use eight characters as device code and all others use four, so
        /// "CG45123456" gives "CG45".
        /// </summary>
        public string Device
        {
            get
            {
                if (!IsValid)
                {
                    return "Default";
                }
                // An "GALRADEX" code shorter than four characters would make Substring throw here.
                if (!text.StartsWith("4"))
                {
                    return text.Substring(0, 4);
                }
                return text.Substring(0, 8);
            }
        }
        public string Features
        {
            get
            {
                if (!IsValid)
                {
                    return string.Empty;
                }
                if (!text.StartsWith("4"))
                {
                    // Skips the character at index 4, so "CG45123456" gives "23456".
                    return text.Substring(5);
                }
                return text.Substring(8);
            }
        }
        /// <summary>
        /// A string argument is compared directly with the text, so a CNumber equals the string it
        /// was built from.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj.GetType() == typeof(string))
            {
                return text == (string)obj;
            }
            return text == ((CNumber)obj).text;
        }
        /// <summary>
        /// Every combined value derives from text, so two instances with equal text get equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = 6923804;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(text);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Text);
            hashCode = hashCode * -1521134295 + IsValid.GetHashCode();
            hashCode = hashCode * -1521134295 + IsWellFormed.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Device);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Features);
            return hashCode;
        }
    }
}
