/*
 * Holds the current data manager and exposes it through the container. The constructor registers a
 * factory that reads the DataManager property each time the container resolves it. Load replaces
 * that property with a newly built manager, and Unload clears it. Resolving before Load or after
 * Unload therefore yields null.
 */
using DeviceModel;
using HMI.Core.IoCContainer;
using System;

namespace HMI.Runtime.DeviceModel.Services
{
    internal class DataManagerLoader : IDataManagerLoader
    {
        private IDataManager _dataManager;

        public DataManagerLoader(IIoCContainer container, IRuntimeSettings settings)
        {
            if (container == null)
            {
                throw new ArgumentNullException(nameof(container));
            }

            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }

            // The language code is set on the class, not on an instance, so it is already in place
            // before Load builds a manager.
            global::DeviceModel.DataManager.SelectedLanguageCode = settings.TwoLetterTranslationLanguage;
            container.RegisterFactory<IDataManager>(ResolveDataManager);
        }

        public IDataManager DataManager
        {
            get { return _dataManager; }
            set { _dataManager = value; }
        }

        public void Load(LorroVex.Application.Interfaces.IKBle textResources,
            LorroVex.Application.Interfaces.IKBleDevice hardwareLibDevice)
        {
            if (textResources == null)
            {
                throw new ArgumentNullException(nameof(textResources));
            }

            if (hardwareLibDevice == null)
            {
                throw new ArgumentNullException(nameof(hardwareLibDevice));
            }

            DataManager = new global::DeviceModel.DataManager(textResources, hardwareLibDevice, new DotNetSerializer());
        }

        public void Unload()
        {
            DataManager = null;
        }

        /// <summary>
        /// The container argument is ignored, and the property is read at call time, so each
        /// resolution reflects the latest Load or Unload.
        /// </summary>
        private object ResolveDataManager(HMI.Core.IoCContainer.IIoCContainer container)
        {
            return DataManager;
        }
    }
}
