using System.Collections.Generic;
using TextResources;

namespace HMI.Core.Services.Licensing.Contract
{
    /// <summary>
    /// Model class for limited licensed feature by count
    /// </summary>
    /// <seealso cref="ICountLimitedLicensedFeature" />
    public class CountLimitedLicensedFeature : ICountLimitedLicensedFeature
    {
        /// <summary>
        /// The unique values
        /// </summary>
        private List<string> uniqueValues;

        /// <summary>
        /// The maximum count
        /// </summary>
        private readonly int maxCount;

        /// <summary>
        /// Text resource used to report in messages when this feature is not granted
        /// </summary>
        private ITextResource displayFeatureExpiredMessage;

        /// <summary>
        /// Text resource used to indicate in messages that this feature is granted in the current context
        /// </summary>
        private ITextResource displayOkayFeatureMessage;

        /// <summary>
        /// Identifier, may be used to lookup features
        /// </summary>
        private string id;

        /// <summary>
        /// Textual identifier. May be used in messages and feature lists.
        /// </summary>
        private ITextResource name;

        /// <summary>
        /// Title of a license, which is shown in the license listing.Could be used as the title of the license package or the corresponding module feature
        /// </summary>
        /// <value>The title.</value>
        private ITextResource title;

        /// <summary>
        /// The description
        /// </summary>
        private ITextResource description;

        /// <summary>
        /// The value in text format
        /// </summary>
        private ITextResource displayValue;

        /// <summary>
        /// Control if show details of the license
        /// </summary>
        private bool showDetails;

        /// <summary>
        /// The is visible
        /// </summary>
        private readonly bool isVisible;

        /// <summary>
        /// Initializes a new instance of the <see cref="CountLimitedLicensedFeature" /> class.
        /// </summary>
        /// <param name="maxCount">number for maximum.</param>
        /// <param name="isVisible"></param>
        /// <inheritdoc />
        public CountLimitedLicensedFeature(int maxCount, bool isVisible)
        {
            this.maxCount = maxCount;
            this.uniqueValues = new List<string>();
            this.isVisible = isVisible;
        }

        /// <summary>
        /// Determines whether count is unlimited.
        /// </summary>
        /// <returns></returns>
        public bool IsUnlimited()
        {
            // -1 is the sentinel for no limit; any other negative value counts as a limit no value
            // can meet.
            return this.MaxCount == -1;
        }

        /// <summary>
        /// Gets the maximum number that can be added to the count.
        /// </summary>
        /// <value>the maximum.</value>
        /// <inheritdoc />
        public int MaxCount
        {
            get
            {
                return this.maxCount;
            }
        }

        /// <summary>
        /// Gets the count.
        /// </summary>
        /// <value>the count.</value>
        public int Count
        {
            get
            {
                return this.uniqueValues.Count;
            }
        }

        /// <summary>
        /// Gets the unique values.
        /// </summary>
        /// <value>the unique values.</value>
        public IEnumerable<string> UniqueValues
        {
            get
            {
                // The live list is returned, so a caller that casts it back can bypass the count
                // limit.
                return this.uniqueValues;
            }
        }

        /// <summary>
        /// Text resource used to report in messages when this feature is not granted.
        /// </summary>
        /// <inheritdoc/>
        public ITextResource DisplayFeatureExpiredMessage
        {
            get
            {
                return this.displayFeatureExpiredMessage;
            }

            set
            {
                this.displayFeatureExpiredMessage = value;
            }
        }

        /// <summary>
        /// Text resource used to indicate in messages that this feature is granted in the current context.
        /// </summary>
        /// <inheritdoc />
        public ITextResource DisplayOkayFeatureMessage
        {
            get
            {
                return this.displayOkayFeatureMessage;
            }

            set
            {
                this.displayOkayFeatureMessage = value;
            }
        }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <inheritdoc/>
        public string Id
        {
            get
            {
                return this.id;
            }

            set
            {
                this.id = value;
            }
        }

        /// <summary>
        /// Textual identifier. May be used in messages and feature lists.
        /// </summary>
        /// <inheritdoc />
        public ITextResource Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// Title of a license, which is shown in the license listing.Could be used as the title of the license package or the corresponding module feature
        /// </summary>
        /// <value>The title.</value>
        public ITextResource Title
        {
            get
            {
                return this.title;
            }

            set
            {
                this.title = value;
            }
        }

        /// <summary>
        /// Description of a license. shown as a possible list option in the license listing and can be shown on click event on a license
        /// </summary>
        /// <value>The description.</value>
        public ITextResource Description
        {
            get
            {
                return this.description;
            }

            set
            {
                this.description = value;
            }
        }

        /// <summary>
        /// Gets or sets the text resource which describes the value passed in as label
        /// </summary>
        /// <value>The display value.</value>
        /// <remarks>
        /// base class controls the values themselves this resource only controls the textual part, that is preceding in messages
        /// </remarks>
        public ITextResource DisplayValue
        {
            get
            {
                return this.displayValue;
            }

            set
            {
                this.displayValue = value;
            }
        }

        /// <summary>
        /// Control if show details of the license
        /// </summary>
        public bool ShowDetails
        {
            get
            {
                return this.showDetails;
            }

            set
            {
                this.showDetails = value;
            }
        }

        /// <summary>
        /// Determines if the license is shown on the UI
        /// </summary>
        public bool IsVisible
        {
            get { return isVisible; }
        }

        /// <summary>
        /// Determines whether this instance is available.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is available; otherwise, <c>false</c>.
        /// </returns>
        /// <inheritdoc />
        public bool IsAvailable()
        {
            if (this.IsUnlimited())
            {
                return true;
            }

            // Uses <= while AddUniqueValue uses <, so a feature filled exactly to its maximum
            // still reports available. For example, with a maximum of 3, three values held gives 3
            // <= 3, which is true.
            if (this.Count <= this.MaxCount)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Resets the unique values.
        /// </summary>
        public void ResetUniqueValues()
        {
            // Frees all slots; the maximum is unchanged.
            this.uniqueValues.Clear();
        }

        /// <summary>
        /// Determines whether this instance has unique value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>
        ///   <c>true</c> if the specified value has unique value; otherwise, <c>false</c>.
        /// </returns>
        public bool HasUniqueValue(string value)
        {
            // Comparison is ordinal and case-sensitive, and null is an allowed value.
            return this.uniqueValues.Contains(value);
        }

        /// <summary>
        /// Adds the unique value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>
        ///   <c>true</c> if the value is already present or could be added; otherwise, <c>false</c>.
        /// </returns>
        /// <inheritdoc />
        public bool AddUniqueValue(string value)
        {
            if (this.HasUniqueValue(value))
            {
                return true;
            }

            if (this.IsUnlimited())
            {
                this.uniqueValues.Add(value);
                return true;
            }

            // A slot is taken only while below the maximum. With a maximum of 2, the third
            // distinct value is refused.
            if (this.Count < this.MaxCount)
            {
                this.uniqueValues.Add(value);
                return true;
            }

            // A refusal leaves the list unchanged.
            return false;
        }
    }
}
