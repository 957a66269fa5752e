/*
 * Checks connected devices against an XML compatibility matrix and, for a device that passes,
 * picks the file paths for its model, backup, OTA files and contracts. The constructor reads and
 * deserializes the matrix once through the provider into the XML classes at the end of the file,
 * and every later lookup walks that in-memory tree. LoadDevice stores the chosen entry's paths in
 * fields and properties, so GetDeviceModelStream, GetDeviceBackupStream, OTAFiles and
 * DeviceContractsPath reflect a device only after LoadDevice has run for it. Versions are matched
 * on their first three dot-separated parts only.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using HMI.Runtime.Mobile.Utils;
using LogLibrary;
using System;
using System.IO;
using System.Linq;

namespace HMI.Runtime.Mobile.Services.Compatibility
{
    public class CompatibilityResolver : ICompatibilityResolver
    {
        private readonly ICompatibilityProvider compatibilityProvider;
        private readonly ILogger logger;
        /// <summary>
        /// Deserialized once in the constructor and never replaced, so later changes to the matrix
        /// source are not seen by an existing instance.
        /// </summary>
        private readonly CompatibleDevices compatibleDevices;

        /// <summary>
        /// Set by LoadDevice from the selected entry and passed unchanged to the provider; null
        /// before LoadDevice runs or when no entry was selected.
        /// </summary>
        private string deviceModelPath;
        private string deviceBackupPath;

        public CompatibilityResolver(ICompatibilityProvider compatibilityProvider, ILogger logger)
        {
            this.compatibilityProvider = compatibilityProvider ?? throw new ArgumentNullException(nameof(compatibilityProvider));
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Runs during construction, so malformed matrix XML makes the constructor throw rather
            // than a later call.
            compatibleDevices = LoadCompatibilityMatrix();
        }

        public IEnumerable<string> OTAFiles { get; private set; }

        public string DeviceContractsPath { get; private set; }

        /// <summary>
        /// Uses the path chosen by the most recent LoadDevice call.
        /// </summary>
        public Stream GetDeviceModelStream()
        {
            return compatibilityProvider.GetModelStream(deviceModelPath);
        }

        public Stream GetDeviceBackupStream()
        {
            return compatibilityProvider.GetBackupStream(deviceBackupPath);
        }

        /// <summary>
        /// Confirms only that the device type appears in the matrix; unlike LoadDevice it ignores
        /// interface type and versions and leaves the stored paths alone.
        /// </summary>
        public bool IsDeviceSupported(LorroVex.Application.Interfaces.IKBleDevice device)
        {
            if (device.DeviceMetaInfo == null)
            {
                logger.Warn($"Incompatible device {device.Tag}. No meta info found.");
                return false;
            }

            // LoadDeviceData dereferences SupportedDevices, so this null check must stay ahead of
            // it.
            if (compatibleDevices.SupportedDevices == null)
            {
                logger.Warn("No supported devices found in compatibility matrix.");
                return false;
            }

            var supportedDevice = LoadDeviceData(device.DeviceMetaInfo.DeviceType);
            return supportedDevice != null;
        }

        public CompatibilityError LoadDevice(LorroVex.Application.Interfaces.IKBleDevice device)
        {
            // These early returns leave the stored paths and OTAFiles from any earlier call
            // unchanged.
            if (device.DeviceMetaInfo == null || device.VersionDetails == null)
            {
                logger.Warn($"Incompatible device {device.Tag}. No meta info or version details found.");
                return CompatibilityError.Incompatible;
            }

            logger.LogDeviceComponentsVersion(device);

            if (compatibleDevices.SupportedDevices == null || compatibleDevices.SupportedInterfaceTypes == null)
            {
                logger.Warn("No supported devices or interface types found in compatibility matrix.");
                return CompatibilityError.Incompatible;
            }

            var deviceType = device.DeviceMetaInfo.DeviceType;
            var interfaceType = device.VersionDetails.InterfaceType;

            var supportedDevice = LoadDeviceData(deviceType);
            var supportedInterface = LoadInterfaceData(interfaceType);

            if (supportedDevice == null || supportedInterface == null)
            {
                logger.Warn($"Incompatible device {device.Tag}. Device or interface type not supported.");
                return CompatibilityError.Incompatible;
            }

            string interfaceVersion = device.VersionDetails.InterfaceVersion;
            string? deviceElectronicRevision = device.VersionDetails.ElectronicRevision?.VersionInfo?.Version;

            var supportedInterfaceVersions = supportedInterface.SupportedInterfaceVersions?.Version;

            var allDeviceDataEntries = supportedDevice.DeviceDataEntries?.DeviceDataEntry;

            CompatibilityError compatibilityError = CompatibilityError.OfficialyNotSupported;
            if (IsVersionSupported(interfaceVersion, supportedInterfaceVersions) &&
                IsVersionSupported(deviceElectronicRevision, allDeviceDataEntries?.Select(entry => entry.ER)))
                compatibilityError = CompatibilityError.None;

            // On a match, takes the first entry whose ER has the same first three version parts
            // as the revision, as compared by IsVersionSupported. Otherwise it falls back to the
            // last entry, and all paths are null if the device has no entries.
            var deviceDataEntry = compatibilityError == CompatibilityError.None ? allDeviceDataEntries?.FirstOrDefault(entry => IsVersionSupported(deviceElectronicRevision, new[] { entry.ER })) : allDeviceDataEntries?.LastOrDefault();

            // Written for OfficialyNotSupported too, so the fallback entry's files stay reachable
            // through the stream methods and properties.
            deviceModelPath = deviceDataEntry?.DeviceModel;
            deviceBackupPath = deviceDataEntry?.DeviceBackup;
            OTAFiles = deviceDataEntry?.OTA?.Files;
            DeviceContractsPath = deviceDataEntry?.DeviceContractsPath;

            return compatibilityError;
        }

        private CompatibleDevices LoadCompatibilityMatrix()
        {
            using var stream = compatibilityProvider.GetMatrixStream();
            XmlSerializer xsDeviceInformation = new XmlSerializer(typeof(CompatibleDevices));
            return xsDeviceInformation.Deserialize(stream) as CompatibleDevices;
        }

        /// <summary>
        /// Precondition: compatibleDevices.SupportedDevices is non-null, which both callers check
        /// first. Returns the first device whose type attribute equals the enum name ignoring case,
        /// so if a type is listed twice only the earlier one counts.
        /// </summary>
        private SupportedDevice LoadDeviceData(DeviceMetaInfo.DeviceType deviceType)
        {
            string deviceStringType = DeviceTypeToString(deviceType);

            var supportedDevices = compatibleDevices.SupportedDevices.Devices;
            if (supportedDevices == null)
            {
                return null;
            }

            return supportedDevices.FirstOrDefault(device => device.Type.Equals(deviceStringType, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The numeric interface type is first turned into a name by InterfaceTypeToString;
        /// SupportedInterfaceTypes must be non-null, which LoadDevice checks before calling.
        /// </summary>
        private SupportedInterface LoadInterfaceData(uint interfaceType)
        {
            string interfaceStringType = InterfaceTypeToString(interfaceType);

            var supportedInterfaces = compatibleDevices.SupportedInterfaceTypes.SupportedInterfaces;
            if (supportedInterfaces == null)
            {
                return null;
            }

            return supportedInterfaces.FirstOrDefault(inf => inf.Type.Equals(interfaceStringType, StringComparison.OrdinalIgnoreCase));
        }

        private static bool IsVersionSupported(string version, IEnumerable<string>? supportedVersions)
        {
            var versionParts = version?.Split('.');
            if (versionParts is null or { Length: < 3 })
            {
                return false;
            }

            string baseVersionString = $"{versionParts[0]}.{versionParts[1]}.{versionParts[2]}";
            if (Version.TryParse(baseVersionString, out var baseVersion))
            {
                if (supportedVersions is null) return false;
                return supportedVersions.Any(supportedStringVersion =>
                {
                    var supportedVersion = Version.Parse(supportedStringVersion);
                    return baseVersion.Major == supportedVersion.Major && baseVersion.Minor == supportedVersion.Minor &&
                           baseVersion.Build == supportedVersion.Build;
                });
            }

            return false;
        }

        /// <summary>
        /// Relies on the enum member names matching the type attribute in the matrix, compared
        /// ignoring case.
        /// </summary>
        private static string DeviceTypeToString(DeviceMetaInfo.DeviceType deviceType)
        {
            return deviceType.ToString();
        }

        /// <summary>
        /// Only 1 and 2 have names here; every other value maps to string.Empty.
        /// </summary>
        private static string InterfaceTypeToString(uint interfaceType)
        {
            return interfaceType switch
            {
                1 => "GDC",
                2 => "KBL",
                _ => string.Empty
            };
        }
    }

    [XmlRoot(ElementName = "SupportedInterfaceVersions")]
    public class SupportedInterfaceVersions
    {
        /// <summary>
        /// Because XmlElement sits on a List property, each repeated Version child becomes one list
        /// item, with no extra wrapper element.
        /// </summary>
        [XmlElement(ElementName = "Version")]
        public List<string> Version { get; set; }
    }

    [XmlRoot(ElementName = "SupportedInterface")]
    public class SupportedInterface
    {
        [XmlElement(ElementName = "SupportedInterfaceVersions")]
        public SupportedInterfaceVersions SupportedInterfaceVersions { get; set; }
        [XmlAttribute(AttributeName = "type")]
        public string Type { get; set; }
    }

    [XmlRoot(ElementName = "SupportedInterfaceTypes")]
    public class SupportedInterfaceTypes
    {
        [XmlElement(ElementName = "SupportedInterface")]
        public List<SupportedInterface> SupportedInterfaces { get; set; }

    }

    [XmlRoot(ElementName = "OTA")]
    public class OTA
    {
        [XmlElement(ElementName = "File")]
        public List<string> Files { get; set; }

    }

    [XmlRoot(ElementName = "DeviceDataEntry")]
    public class DeviceDataEntry
    {
        [XmlElement(ElementName = "OTA")]
        public OTA OTA { get; set; }
        [XmlElement(ElementName = "DeviceContractsPath")]
        public string DeviceContractsPath { get; set; }
        [XmlElement(ElementName = "DeviceBackup")]
        public string DeviceBackup { get; set; }
        [XmlElement(ElementName = "DeviceModel")]
        public string DeviceModel { get; set; }
        /// <summary>
        /// Read from an attribute and compared in LoadDevice with the device's ElectronicRevision
        /// version.
        /// </summary>
        [XmlAttribute(AttributeName = "ER")]
        public string ER { get; set; }
    }

    [XmlRoot(ElementName = "DeviceDataEntries")]
    public class DeviceDataEntries
    {
        [XmlElement(ElementName = "DeviceDataEntry")]
        public List<DeviceDataEntry> DeviceDataEntry { get; set; }
    }

    [XmlRoot(ElementName = "Device")]
    public class SupportedDevice
    {
        [XmlElement(ElementName = "DeviceDataEntries")]
        public DeviceDataEntries DeviceDataEntries { get; set; }
        [XmlAttribute(AttributeName = "type")]
        public string Type { get; set; }
    }

    [XmlRoot(ElementName = "SupportedDevices")]
    public class SupportedDevices
    {
        [XmlElement(ElementName = "Device")]
        public List<SupportedDevice> Devices { get; set; }
    }

    /// <summary>
    /// Root of the matrix document; for the nested classes the XmlElement names on the owning
    /// properties decide which elements are read.
    /// </summary>
    [XmlRoot(ElementName = "CompatibleDevices")]
    public class CompatibleDevices
    {
        [XmlElement(ElementName = "SupportedInterfaceTypes")]
        public SupportedInterfaceTypes SupportedInterfaceTypes { get; set; }
        [XmlElement(ElementName = "SupportedDevices")]
        public SupportedDevices SupportedDevices { get; set; }
    }
}
