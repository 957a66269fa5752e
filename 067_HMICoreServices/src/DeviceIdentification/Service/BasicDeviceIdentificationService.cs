/*
 * Forwards device identification members to the contract held by the Service base class; nothing
 * is cached, so each get reads the contract's property anew.
 */
using System.Collections.Generic;
using HMI.Core.Services.DeviceIdentification.Contract;
using HMI.Core.Services.DeviceIdentification.ServiceModel;


namespace HMI.Core.Services.DeviceIdentification.Service
{
    internal class BasicDeviceIdentificationService : Service<IBasicDeviceIdentificationServiceContract>, IBasicDeviceIdentificationService, IService
    {
        public BasicDeviceIdentificationService(IContext context, ServiceFunctionality serviceFunctionality = ServiceFunctionality.Undefined)
            : base(context, serviceFunctionality)
        {
        }

        public IList<IDeviceTypeInfo> DeviceTypes => this.Contract.AvailableDeviceTypes;

        public IDeviceTypeInfo CurrentDeviceType
        {
            get => this.Contract.CurrentDeviceType;
            // Only value.Value reaches the contract; a null value throws NullReferenceException
            // first.
            set => this.Contract.UpdateCurrentDeviceType(value.Value);
        }

        /// <summary>
        /// False for a null, empty or single-entry list.
        /// </summary>
        public bool MultipleDeviceTypesAvailable => this.DeviceTypes != null && this.DeviceTypes.Count > 1;
    }
}
