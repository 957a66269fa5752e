/*
 * Describes one measurement quality state. The state has an immutable id plus a display name,
 * color name, image and priority, which are all assigned after construction. Subclasses can enable
 * detailed status support and supply a more specific status for a given value.
 */
using TextResources;

namespace HMI.Core.Services.Measurements
{
    public class QualityStatus
    {
        public enum ImageType
        {
            Png,
            Svg
        }

        private readonly string _id;
        private ITextResource _name;
        private string _colorName;
        /// <summary>
        /// Pairs an image reference string with its format, PNG or SVG.
        /// </summary>
        private (string, ImageType) _imageDetails;
        private bool _supportsDetailedQualityStatus;
        /// <summary>
        /// Priority defaults to 99 until a caller assigns another value.
        /// </summary>
        private int _statusPriority = 99;

        /// <summary>
        /// Only the id is set here, so the name, color and image stay null or default until set.
        /// </summary>
        public QualityStatus(string id)
        {
            _id = id;
        }

        public string Id
        {
            get
            {
                return _id;
            }
        }

        public ITextResource Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public string ColorName
        {
            get
            {
                return _colorName;
            }
            set
            {
                _colorName = value;
            }
        }

        public (string, ImageType) ImageDetails
        {
            get
            {
                return _imageDetails;
            }
            set
            {
                _imageDetails = value;
            }
        }

        public bool SupportsDetailedStatus
        {
            get
            {
                return _supportsDetailedQualityStatus;
            }
            // The protected setter means only subclasses can switch detailed status support on.
            protected set
            {
                _supportsDetailedQualityStatus = value;
            }
        }

        public int StatusPriority
        {
            get
            {
                return _statusPriority;
            }
            set
            {
                _statusPriority = value;
            }
        }

        /// <summary>
        /// The base version has no detailed variant and returns null. Subclasses override it to map
        /// a value to a more specific status.
        /// </summary>
        public virtual QualityStatus GetDetailedQualityStatus(object value)
        {
            return null;
        }
    }
}
