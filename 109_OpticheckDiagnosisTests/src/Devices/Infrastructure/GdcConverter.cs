using HMI.Base.Communication;
using LogLibrary;
using NE107.Lib.Bus.HART;
using NE107.Lib.Config;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using OpticheckDiagnosis.TestFramework.Communication;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Utils;
using Environment = OpticheckDiagnosis.Tests.Environment;

namespace OpticheckDiagnosis.Tests.Devices.Infrastructure
{
    public abstract class GdcConverter : Converter
    {
        protected GdcConverter(Environment environment) : base(environment)
        {
            // Runs inside the base constructor and calls the abstract CreateNE107StatusConfig, so
            // overrides must not depend on fields the subclass constructor has not yet set.
            InitNE107Status();
        }

        /// <summary>
        /// Due to limitations in write access rights to the GDC device objects,
        /// the device objects have to be addressed as raw addresses
        /// </summary>
        internal abstract GdcDeviceObjectId NE107Mapping { get; }
        internal abstract GdcDeviceObjectId NE107GroupStatus { get; }
        internal abstract GdcDeviceObjectId NE107DetailedGroupStatus { get; }
        internal abstract INE107StatusConfig CreateNE107StatusConfig();
        public abstract Task<(bool, IVerificationParams)> GdcIdentify(IGdcDeviceCommunicator deviceCommunicator, DeviceParams deviceParams);

        public sealed override Task<(bool, IVerificationParams)> Identify(IDeviceCommunicator deviceCommunicator, DeviceParams deviceParams)
        {
            // Identification only succeeds with a GDC communicator; any other communicator yields
            // (false, null) without touching the device.
            return deviceCommunicator is IGdcDeviceCommunicator gdcDeviceCommunicator ? this.GdcIdentify(gdcDeviceCommunicator, deviceParams) : 
                                                                                      Task.FromResult<(bool, IVerificationParams)>((false, null));
        }

        protected sealed override Task<bool> DoLogin(IDeviceCommunicator deviceCommunicator)
        {
            return deviceCommunicator is IGdcDeviceCommunicator com ? this.GdcLogin(com) : 
                                                                      Task.FromResult(false);
        }

        /// <summary>
        /// Login on Device that has GdcCommunication.
        /// </summary>
        /// <param name="gdcDeviceCommunicator"></param>
        /// <returns></returns>

        protected virtual async Task<bool> GdcLogin(IGdcDeviceCommunicator gdcDeviceCommunicator)
        {
            await Task.CompletedTask; //nothing..
            return true;
        }

        /// <summary>
        /// This property should hold the NE status information of this converter
        /// on the physical device.
        /// The property should be initialized to an new instance of
        /// the <see cref="StatusInfo"/> class on the
        /// same raw binary representation as the result of the NE107 raw access 
        /// functionality <see cref="NE107Mapping"/>.
        ///
        /// Note: If <see cref="CreateNE107StatusConfig"/> has been implemented the 
        /// property <see cref="NE107StatusInfo"/> will be initialized.
        /// </summary>
        public StatusInfo NE107StatusInfo { get; protected set; }

        private void InitNE107Status()
        {
            INE107StatusConfig statusCfg = this.CreateNE107StatusConfig();

            if (statusCfg == null)
            {
                return;
            }
            // Without a config NE107StatusInfo stays null, and ReadNE107Status then returns false.
            this.NE107StatusInfo = new StatusInfo(statusCfg.IsCompressionEnabled, statusCfg.IsGDCMapping, true);
            PayloadInitializer.Initialize(NE107StatusInfo, statusCfg, Environment.TextResourceManager.CurrentLanguage, Environment.TextResourceManager, null);
        }

        public virtual async Task<bool> ReadNE107Status(IGdcDeviceCommunicator deviceCommunicator)
        {
            if (NE107StatusInfo == null)
            {
                return false;
            }
            
            TransactionResult result;

            result = await deviceCommunicator.ReadDeviceObject(NE107Mapping);
            if (!result.IsSuccess)
                return false;

            string mapping = result.Data.ToHexString();

            result = await deviceCommunicator.ReadDeviceObject(NE107GroupStatus);
            if (!result.IsSuccess)
                return false;

            string groupStatus = result.Data.ToHexString();

            // reset status information (this will wipe out all status info, but this is OK because the GDC does return the complete status
            foreach (var group in NE107StatusInfo.GetEventGroups(false, true))
            {
                if (group == null)
                    continue;

                NE107StatusInfo.SetGroupStatus(group.Id, "00000000");
            }

            // HART mapping data is converted to GDC form unless the config already uses GDC
            // mapping.
            bool isHartBus = (Environment.CommunicationBus == BusType.HART) && !NE107StatusInfo.IsGDCMapping;
            string adaptedMapping = isHartBus ? ConversionHART.ConvertMappingHART2GDC(mapping) : mapping;

            List<ulong> raisedGroupIndices = new();

            // If the mapping is rejected, no groups are raised and no group is read in detail, yet
            // the method still returns true.
            if (NE107StatusInfo.SetMapping(adaptedMapping, true))
            {
                NE107StatusInfo.ExtractRaisedGroupIndices(groupStatus, out raisedGroupIndices);
            }

            for (int idx = 0; idx < raisedGroupIndices.Count; idx++)
            {
                // Group indices are cut to a byte because the detailed-status request passes the
                // index as a single byte.
                byte groupIndex = (byte)raisedGroupIndices[idx];

                result = await deviceCommunicator.ReadDeviceObject(NE107DetailedGroupStatus, [groupIndex]);
                if (!result.IsSuccess)
                    return false;

                string detailedGroupStatus = result.Data.ToHexString();
                // The reply starts with the group index byte, which is two hex characters, so
                // those are removed before the status is set.
                detailedGroupStatus = detailedGroupStatus.Remove(0, 2); // remove group index

                if (!NE107StatusInfo.SetGroupStatus(groupIndex, detailedGroupStatus))
                {
                    return false;
                }
            }

            return true;
        }

        internal virtual GdcDeviceObjectId CgDetected { get; }
        internal virtual GdcDeviceObjectId CgProduction { get; }
        internal virtual GdcDeviceObjectId CgRaw { get; }
        internal virtual GdcDeviceObjectId ElectronicRevision { get; }
        internal virtual GdcDeviceObjectId ConverterSerial { get; }
        /// <summary>
        /// The default verification-feature object address can be overridden per device.
        /// </summary>
        internal virtual GdcDeviceObjectId VerificationFeatureObject { get => new("32531.33"); }

        [ConverterVerificationFeatureChecker]
        public Task<bool> IsVerificationFeatureEnabled(IDeviceCommunicator deviceCommunicator)
        {
            return deviceCommunicator is IGdcDeviceCommunicator gcom ? IsGdcVerificationFeatureEnabled(gcom) : Task.FromResult(false);
        }

        protected virtual async Task<bool> IsGdcVerificationFeatureEnabled(IGdcDeviceCommunicator deviceCommunicator)
        {
            var verificationFeature = await deviceCommunicator.ReadDeviceObject(this.VerificationFeatureObject);
            // Only a first data byte of exactly 1 counts as enabled; a failed read or empty data
            // counts as disabled.
            return verificationFeature.IsSuccess && verificationFeature.Data != null && verificationFeature.Data.Length != 0 && verificationFeature.Data[0] == 1; // setting verification 0 = disable, 1 = enable, 2=read only
        }
    }
}
