/*
 * Turns the flat login-history date and time fields of a device contract into a LoginHistoryItem,
 * and compares items by timestamp and success flag.
 */
using DeviceIdentificationService.Contract.Common;
using LogLibrary;
using System;

namespace DeviceIdentificationService.Model
{
    class LoginHistoryRecord : DeviceIdentificationService.Contract.ServiceModel.LoginHistoryItem
    {
        public LoginHistoryRecord( DateTime timestamp, bool isSuccessful )
        {
            this.Timestamp = timestamp;
            this.IsSuccessful = isSuccessful;
        }

        public static DeviceIdentificationService.Contract.ServiceModel.LoginHistoryItem CreateFromContract( IBleDeviceIdentificationServiceContract deviceIdentificationServiceContract, bool isSuccessful, ILogger logger )
        {
            // A year of 0 is treated as "no history entry", so no item is built and the caller
            // gets null.
            if( deviceIdentificationServiceContract.LoginHistoryYear.Value == 0 )
            {
                return null;
            }

            DateTime timestamp = DateTime.MinValue;
            try
            {
                // Centiseconds are scaled to milliseconds, so 45 becomes 450 ms. Any field outside
                // its range, such as month 13, makes the DateTime constructor throw.
                timestamp = new DateTime( deviceIdentificationServiceContract.LoginHistoryYear.Value, deviceIdentificationServiceContract.LoginHistoryMonth.Value, deviceIdentificationServiceContract.LoginHistoryDay.Value, deviceIdentificationServiceContract.LoginHistoryHour.Value, deviceIdentificationServiceContract.LoginHistoryMinute.Value, deviceIdentificationServiceContract.LoginHistorySecond.Value, deviceIdentificationServiceContract.LoginHistoryCentisecond.Value * 10 );
            }
            catch
            {
                // After a failed conversion the record is still returned, with its timestamp left
                // at DateTime.MinValue.
                logger.Error( "" );
            }

            return new LoginHistoryRecord( timestamp, isSuccessful );
        }

        public override bool Equals( object obj )
        {
            DeviceIdentificationService.Contract.ServiceModel.LoginHistoryItem otherItem = obj as DeviceIdentificationService.Contract.ServiceModel.LoginHistoryItem;
            
            // Any LoginHistoryItem, not only a LoginHistoryRecord, counts as equal when both the
            // timestamp and the success flag match.
            if( otherItem != null &&  this.Timestamp == otherItem.Timestamp )
            {
                return this.IsSuccessful == otherItem.IsSuccessful;
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
