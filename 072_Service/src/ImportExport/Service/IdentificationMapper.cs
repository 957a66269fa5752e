/*
 * Builds IdentificationSummary objects from two sources: a full IdentificationData record, or a
 * recording header block. Both are static mappers with no shared state, so they can be called in
 * any order.
 */
using ImportExport.Service.API;
using ImportExport.Service.Contract.Common;
using HMI.RecordingLib.Recording;
using LevelImportExport.API.Generic;
using System;

namespace ImportExport.Service
{
    internal class IdentificationMapper
    {
        /// <summary>
        /// Copies all fourteen identification properties one-to-one, with no trimming or
        /// conversion, so the summary carries exactly the source values.
        /// </summary>
        public static IdentificationSummary ToIdentificationSummary(IdentificationData source)
        {
            return new IdentificationSummary()
            {
                VNumber = source.VNumber,
                SerialNumber = source.SerialNumber,
                FirmwareVersion = source.FirmwareVersion,
                ElectronicRevision = source.ElectronicRevision,
                DeviceDescription = source.DeviceDescription,
                DeviceProductionDate = source.DeviceProductionDate,
                DeviceRevision = source.DeviceRevision,
                ManufacturerId = source.ManufacturerId,
                ManufacturerDeviceTypeCode = source.ManufacturerDeviceTypeCode,
                ManufacturerDeviceSubTypeCode = source.ManufacturerDeviceSubTypeCode,
                Tag = source.Tag,
                BLEFirmware = source.BLEFirmware,
                SensorFirmware = source.SensorFirmware,
                LocalDisplayFirmware = source.LocalDisplayFirmware,
            };
        }

        /// <summary>
        /// Maps just four header fields, reading each field's Value and trimming surrounding
        /// whitespace, so " 1234 " becomes "1234". The header's Description feeds DeviceDescription
        /// and its DeviceType feeds ManufacturerDeviceSubTypeCode. Every other summary property
        /// keeps its default.
        /// </summary>
        public static IdentificationSummary HeaderToIdentificationSummary(IHeaderBlock source)
        {
            return new IdentificationSummary()
            {
                SerialNumber = source.SerialNumber.Value.Trim(),
                FirmwareVersion = source.FirmwareVersion.Value.Trim(),
               DeviceDescription = source.Description.Value.Trim(),
               ManufacturerDeviceSubTypeCode = source.DeviceType.Value.Trim(),
            };
        }
    }
}
