/*
 * Feature whose availability is a fixed on or off switch: IsAvailable returns the flag passed to
 * the constructor, so its answer never changes over the object's lifetime.
 */
using TextResources;

namespace HMI.Core.Services.Licensing.Contract
{
    public class OnOffLicensedFeature : IOnOffLicensedFeature
    {
        /// <summary>
        /// Set only in the constructor; together with _isVisible, these are the only values a
        /// caller cannot change after creation.
        /// </summary>
        private readonly bool _isOn;
        /// <summary>
        /// The identity, display texts and ShowDetails start out null or false and are filled in
        /// through the setters after construction.
        /// </summary>
        private string _id;
        private ITextResource _name;
        private ITextResource _title;
        private ITextResource _description;
        private ITextResource _displayValue;
        private bool _showDetails;
        private readonly bool _isVisible;

        public OnOffLicensedFeature(bool isOn, bool isVisible)
        {
            _isOn = isOn;
            _isVisible = isVisible;
        }

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public ITextResource Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public ITextResource Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public ITextResource Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public ITextResource DisplayValue
        {
            get { return _displayValue; }
            set { _displayValue = value; }
        }

        public bool ShowDetails
        {
            get { return _showDetails; }
            set { _showDetails = value; }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
        }

        public bool IsAvailable()
        {
            return _isOn;
        }
    }
}
