/*
 * Feature whose availability expires a number of days after a start time. The start time defaults
 * to the moment of construction and can be replaced through SetStartTime. IsAvailable compares the
 * days elapsed since then against MaxDays on every call, so its result can turn from true to false
 * while the object lives.
 */
using System;
using TextResources;

namespace HMI.Core.Services.Licensing.Contract
{
    public class TimeLimitedLicensedFeature : ITimeLimitedLicensedFeature
    {
        private readonly int _maxDays;
        private string _id;
        private ITextResource _name;
        private ITextResource _title;
        private ITextResource _description;
        private ITextResource _displayValue;
        private ITextResource _displayFeatureExpiredMessage;
        private ITextResource _displayOkayFeatureMessage;
        private bool _showDetails;
        private readonly bool _isVisible;
        /// <summary>
        /// Not readonly, so that SetStartTime can replace the DateTime.Now value taken in the
        /// constructor.
        /// </summary>
        private DateTime _startTime;

        public TimeLimitedLicensedFeature(int maxDays, bool isVisible)
        {
            _maxDays = maxDays;
            _isVisible = isVisible;
            _startTime = DateTime.Now;
        }

        /// <summary>
        /// A MaxDays of -1 marks an unlimited feature; no other value does.
        /// </summary>
        public bool IsUnlimited()
        {
            return MaxDays == -1;
        }

        public int MaxDays
        {
            get { return _maxDays; }
        }

        public DateTime StartTime
        {
            get { return _startTime; }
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
        public ITextResource DisplayFeatureExpiredMessage
        {
            get { return _displayFeatureExpiredMessage; }
            set { _displayFeatureExpiredMessage = value; }
        }
        public ITextResource DisplayOkayFeatureMessage
        {
            get { return _displayOkayFeatureMessage; }
            set { _displayOkayFeatureMessage = value; }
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

        /// <summary>
        /// Elapsed time is measured in fractional days and the limit is inclusive. With MaxDays 30,
        /// a start exactly 30 days ago still counts as available, while a start 30.5 days ago gives
        /// 30.5 &gt; 30 and returns false.
        /// </summary>
        public bool IsAvailable()
        {
            var runningTime = DateTime.Now - _startTime;

            if (IsUnlimited())
            {
                return true;
            }

            double passedDays = runningTime.TotalDays;

            return passedDays <= MaxDays;
        }

        /// <summary>
        /// Takes effect on the very next IsAvailable call, because the elapsed time is recomputed
        /// from _startTime on each call.
        /// </summary>
        public void SetStartTime(DateTime startTime)
        {
            _startTime = startTime;
        }
    }
}
