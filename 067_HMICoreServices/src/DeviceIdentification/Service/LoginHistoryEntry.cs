/*
 * Builds login history items from the BLE contract's separate time fields and compares them by
 * value. CreateFromContract returns null when the year is zero. If the fields do not form a valid
 * date, it logs an error and still returns an entry stamped DateTime.MinValue.
 */
using System;
using System.Linq;

using HMI.Core.Services.DeviceIdentification.ServiceModel;
using HMI.Core.Services.DeviceIdentification.Contract;

namespace HMI.Core.Services.DeviceIdentification.Service
{
    internal class LoginHistoryEntry : ServiceModel.LoginHistoryItem
    {
        public LoginHistoryEntry(DateTime timestamp, bool isSuccessful)
        {
            this.Timestamp = timestamp;
            this.IsSuccessful = isSuccessful;
        }

        public static ServiceModel.LoginHistoryItem CreateFromContract(IBleLoginHistoryServiceContract bleServiceContract, bool isSuccess, LogLibrary.ILogger logger)
        {
            if (bleServiceContract.LoginHistoryYear.Value == 0)
                return null;

            DateTime ts = DateTime.MinValue;
            try
            {
                // Centiseconds are turned into milliseconds by multiplying by 10, so 45 gives 450
                // ms. Any out-of-range part makes the constructor throw.
                ts = new DateTime(bleServiceContract.LoginHistoryYear.Value, bleServiceContract.LoginHistoryMonth.Value, bleServiceContract.LoginHistoryDay.Value, bleServiceContract.LoginHistoryHour.Value, bleServiceContract.LoginHistoryMinute.Value, bleServiceContract.LoginHistorySecond.Value, bleServiceContract.LoginHistoryCentisecond.Value * 10);
            }
            catch
            {
                logger.Error("Invalid TimeStamp value received from device.");
            }

            return new LoginHistoryEntry(ts, isSuccess);
        }

        /// <summary>
        /// Any LoginHistoryItem can compare equal, not only this subclass, when both Timestamp and
        /// IsSuccessful match.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as ServiceModel.LoginHistoryItem;
            if (object.ReferenceEquals(other, null))
                return false;

            if (this.Timestamp != other.Timestamp)
                return false;

            return (this.IsSuccessful == other.IsSuccessful);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
