using System.Collections.Generic;

namespace Common.ManufacturerInfo
{
    public struct ManufacturerInfo
    {
        private readonly string _copyright;
        private readonly string _address;
        private readonly string _phone;
        private readonly string _email;
        private readonly string _url;
        /// <summary>
        /// Kept by reference, so whoever passed this dictionary can still change its contents; null
        /// when the argument was omitted.
        /// </summary>
        private readonly Dictionary<string, string> _specificColors;
        private readonly bool _toolbarForegroundIsWhite;

        /// <summary>
        /// A default-initialized struct skips this constructor, leaving every string null and
        /// ToolbarForegroundIsWhite false, unlike the true default here.
        /// </summary>
        public ManufacturerInfo(string copyright, string address, string phone, string email, string url, Dictionary<string, string> specificColors = null, bool toolbarForegroundIsWhite = true)
        {
            _copyright = copyright;
            _address = address;
            _phone = phone;
            _email = email;
            _url = url;
            _specificColors = specificColors;
            _toolbarForegroundIsWhite = toolbarForegroundIsWhite;
        }

        public string Copyright
        {
            get { return _copyright; }
        }

        public string Address
        {
            get { return _address; }
        }

        public string Phone
        {
            get { return _phone; }

        }

        public string EMail
        {
            get { return _email; }
        }

        public string Url
        {
            get { return _url; }
        }

        public Dictionary<string, string> SpecificColors
        {
            get { return _specificColors; }
        }

        public bool ToolbarForegroundIsWhite
        {
            get { return _toolbarForegroundIsWhite; }
        }
    }
}
