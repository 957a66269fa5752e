using System;

namespace HMI.Core
{
    /// <summary>
    /// Name-Value-Pair
    /// </summary>
    [Serializable]
    public class NameValuePair
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NameValuePair"/> class.
        /// </summary>
        /// <param name="name">Name of the pair.</param>
        /// <param name="value">Value of the pair.</param>
        public NameValuePair(string name, string value)
        {
            // Both values are stored as given, including null; there is no validation and no copy.
            this.name = name;
            this.value = value;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NameValuePair"/> class.
        /// </summary>
        public NameValuePair()
        {
            this.name = null;
            this.value = null;
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            // The pair is read-only: the name can be set only through the constructor or by
            // deserialization.
            get
            {
               return this.name;
            }
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>The value.</value>
        public string Value
        {
            get
            {
                return this.value;
            }
        }

        /// <summary>
        /// [Serializable] stores these private fields rather than the properties, so renaming them
        /// changes the serialized form.
        /// </summary>
        private string name;
        private string value;
    }
}
