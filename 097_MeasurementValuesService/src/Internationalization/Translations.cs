/*
 * Exposes seven named text resources. Each is created on first read through the base class's
 * CreateResource and kept for reuse. The constructor gives the base the resource manager, this
 * assembly, a resource base name and four culture codes before any property can be read.
 */
using TextResources;
using TextResources.ResourceManager;

namespace MeasurementValuesService.Internationalization
{
    public class Translations : LocalTextTableBase
    {
        /// <summary>
        /// The culture array lists the languages this table declares; the property keys below are
        /// passed to CreateResource after this base setup.
        /// </summary>
        public Translations(ITextResourceManager textResourceManager) : base(textResourceManager, typeof(Translations).Assembly, "MeasurementValuesService.Internationalization.Translations", new[] { "de-DE", "en-US", "pl-PL", "zh-CN" }) { }

        public ITextResource Name
        {
            // The ?? assignment creates the resource once and stores it, so repeated reads return
            // the same instance; each property below repeats this with its own key string.
            get { return _Name ?? (_Name = CreateResource("Name")); }
        }

        public ITextResource Timestamp
        {
            get { return _Timestamp ?? (_Timestamp = CreateResource("Timestamp")); }
        }

        public ITextResource Measurement
        {
            get { return _Measurement ?? (_Measurement = CreateResource("Measurement")); }
        }

        public ITextResource Value
        {
            get { return _Value ?? (_Value = CreateResource("Value")); }
        }

        public ITextResource Unit
        {
            get { return _Unit ?? (_Unit = CreateResource("Unit")); }
        }

        public ITextResource RangeMin
        {
            get { return _RangeMin ?? (_RangeMin = CreateResource("RangeMin")); }
        }

        public ITextResource RangeMax
        {
            get { return _RangeMax ?? (_RangeMax = CreateResource("RangeMax")); }
        }

        #region Private fields

        /// <summary>
        /// Each backing field stays null until its matching property is first read.
        /// </summary>
        private ITextResource _Name;
        private ITextResource _Timestamp;
        private ITextResource _Measurement;
        private ITextResource _Value;
        private ITextResource _Unit;
        private ITextResource _RangeMin;
        private ITextResource _RangeMax;

        #endregion

    }
}
