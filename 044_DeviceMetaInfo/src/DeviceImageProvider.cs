/*
 * Finds device images as streams, and turns image choices into short path strings that can be
 * parsed back later. ProvideImage and ProvideImagePath choose a strategy from the exact runtime
 * type of the meta info. Converter devices go through the image name lookup with an alternative
 * name, the water radar uses one embedded image, unknown devices get nothing, and every other
 * device builds resource names straight from its manufacturer and image name. A path has the form
 * "Extern.{manufacturer}.$.{image}" or "Local.{resource}", and ProvideImage(string) parses it back
 * into the same loaders. External images come from the resource assembly whose location the
 * parameterless constructor fixes from Settings, and a missing image falls back to an image
 * embedded in this assembly.
 */
using DeviceMetaInfo.Devices;
using DeviceMetaInfo.Interfaces;
using DeviceMetaInfo.NamingLookups;
using System;
using System.IO;
using System.Reflection;

namespace DeviceMetaInfo
{
    internal class DeviceImageProvider : IDeviceImageProvider
    {
        #region Fields
        /// <summary>
        /// Every stream load and resource listing goes through this provider.
        /// </summary>
        private readonly IResourceProvider resourceProvider;
        /// <summary>
        /// Fallback image for any lookup that finds nothing. It is embedded in this assembly, so
        /// OpenResourceStream adds the CURRENT_ASSEMBLY_NAME prefix to it.
        /// </summary>
        private const string DEFAULT_MFC_IMAGE_PATH = "Flow.undefined.jpg";
        private const string WATER_RADAR_IMAGE_PATH = "Level.WaterRadar.WATER_RADAR.png";
        /// <summary>
        /// File name of the resource assembly. With the extension stripped, it also serves as that
        /// assembly's name.
        /// </summary>
        private const string ASSEMBLY_NAME = "DeviceMetaInfo.Resources.dll";
        private const string CURRENT_ASSEMBLY_NAME = "DeviceMetaInfo.DeviceImages";
        /// <summary>
        /// Handed to the provider on every external load. Only the parameterless constructor sets
        /// it.
        /// </summary>
        private readonly string externResourceFilePath;
        #endregion
        #region Constructors
        /// <summary>
        /// Settings are read once here, so they must be set before construction. ResourceProvider
        /// reads LoadResourceAssemblyViaPath again on every load, while this path stays fixed from
        /// now on.
        /// </summary>
        public DeviceImageProvider() : this(new ResourceProvider())
        {
            // if only flag true, resource file will be loaded via full pathname (standard), otherwise resource will be loaded embedded in this project (resourceName=projectName.resourceName)
            if (Settings.LoadResourceAssemblyViaPath)
            {
                // if no configuration parameter set, then load via executing dll location
                if(string.IsNullOrEmpty(Settings.PathToResourceAssembly))
                {
                    // Looks next to this library. For example, a library in /app/bin gives
                    // /app/bin/DeviceMetaInfo.Resources.dll.
                    var executingDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    this.externResourceFilePath = Path.Combine(executingDirectory, ASSEMBLY_NAME);
                }
                else
                {
                    // in case of configuration parameter set, take it
                    this.externResourceFilePath = Path.GetFullPath(Settings.PathToResourceAssembly);
                }
            }
            else
            {
                // if flag is not set, load resource from current assembly
                this.externResourceFilePath = Path.GetFileNameWithoutExtension(ASSEMBLY_NAME);
            }
        }
        #endregion
        #region FieldsTemplates
        /// <summary>
        /// Resource names are manufacturer, size folder and file name. For example, manufacturer
        /// "Mfr" and image "pump.png" give "Mfr.Big.pump.png".
        /// </summary>
        private readonly string ICON_IMAGE_PATH_TEMPLATE = "{0}.Icon.{1}";
        private readonly string BIG_IMAGE_PATH_TEMPLATE = "{0}.Big.{1}";
        private readonly string SMALL_IMAGE_PATH_TEMPLATE = "{0}.Small.{1}";
        /// <summary>
        /// The "$" field keeps the manufacturer in the second dot-separated field, so
        /// ProvideImage(string) can split the path into exactly four parts.
        /// </summary>
        private readonly string EXTERN_IMAGE_PATH_TEMPLATE = "Extern.{0}.$.{1}";
        private readonly string LOCAL_IMAGE_PATH_TEMPLATE = "Local.{0}";
        #endregion

        /// <summary>
        /// Through this constructor alone, externResourceFilePath stays null and is passed as null
        /// to the provider.
        /// </summary>
        public DeviceImageProvider(IResourceProvider resourceProvider)
        {
            this.resourceProvider = resourceProvider;
        }

        /// <summary>
        /// Returns the text before the first dot of the first resource name listed, that is, its
        /// manufacturer folder. Later entries are never inspected, and an empty listing gives an
        /// empty string.
        /// </summary>
        public string GetManufacturerOfImages()
        {
            foreach (var resourceFile in this.resourceProvider.GetAllResourcesPathes(externResourceFilePath))
            {
                var firstPointIndex = resourceFile.IndexOf(".");
                var manufacturer = resourceFile.Substring(0, firstPointIndex);
                return manufacturer;
            }
            return string.Empty;
        }

        public DeviceImages ProvideImage(IDeviceMetaInfo deviceMetaInfo)
        {
            // The exact type comparisons mean a subclass of one of these types falls through to
            // the generic branch at the end.
            if (deviceMetaInfo.GetType() == typeof(XFCDeviceMetaInfo))
            {
                return this.GetXFCDeviceImagesByImageName(deviceMetaInfo.ManufacturerName, deviceMetaInfo.ImageName);
            }

            if (deviceMetaInfo.GetType() == typeof(WaterradarDeviceMetaInfo))
            {
                return this.GetLocalImage(WATER_RADAR_IMAGE_PATH);
            }

            if (deviceMetaInfo.GetType() == typeof(UnknownDeviceMetaInfo))
            {
                // Unknown devices have no images; ProvideImagePath returns an empty string for the
                // same case.
                return null;
            }

            // Other devices use their ImageName as it is, with no lookup and no alternative name.
            return GetDeviceImagesByImageName(deviceMetaInfo.ManufacturerName, deviceMetaInfo.ImageName);
        }

        public string ProvideImagePath(IDeviceMetaInfo deviceMetaInfo)
        {
            if (deviceMetaInfo.GetType() == typeof(XFCDeviceMetaInfo))
            {
                return this.GetXFCDeviceImagePathByImageName(deviceMetaInfo.ManufacturerName, deviceMetaInfo.ImageName);
            }

            if (deviceMetaInfo.GetType() == typeof(WaterradarDeviceMetaInfo))
            {
                return this.GetLocalImagePath(WATER_RADAR_IMAGE_PATH);
            }

            if (deviceMetaInfo.GetType() == typeof(UnknownDeviceMetaInfo))
            {
                return string.Empty;
            }

            // This path is built without checking that the resource exists. If it is missing,
            // ProvideImage(string) later falls back to the default image.
            return GetExternImagePath(deviceMetaInfo.ManufacturerName, deviceMetaInfo.ImageName);
        }

        public DeviceImages ProvideImage(string path)
        {
            // The prefix test ignores case because the path is upper-cased first.
            if (path.ToUpper().StartsWith("EXTERN"))
            {
                // The split limit keeps any dots inside the image name. For example,
                // "Extern.Mfr.$.pump.png" becomes "Extern", "Mfr", "$" and "pump.png", and the "$"
                // field is ignored.
                string[] splitInputs = path.Split(new char[] { '.' }, 4);
                if (splitInputs.Length < 4)
                {
                    return null;
                }
                var manufacturer = splitInputs[1].Trim();
                var imageName = splitInputs[3].Trim();

                return GetDeviceImagesByImageName(manufacturer, imageName);
            }
            else if (path.ToUpper().StartsWith("LOCAL"))
            {
                // For example, "Local.Flow.undefined.jpg" becomes "Local" and
                // "Flow.undefined.jpg".
                string[] splitInputs = path.Split(new char[] { '.' }, 2);
                if (splitInputs.Length < 2)
                {
                    return null;
                }

                var imageName = splitInputs[1].Trim();

                return GetLocalImage(imageName);
            }

            // Any other prefix throws. A recognised prefix with too few fields returns null
            // instead.
            throw new ArgumentException("Invalid image path format");
        }

        #region Helpers

        /// <summary>
        /// The lookup turns the device's name into a primary and an alternative image file name.
        /// </summary>
        private DeviceImages GetXFCDeviceImagesByImageName(string manufacturer, string currentImageName)
        {
            string imageName = ImageNameLookup.GetImageNameByDeviceName(currentImageName);
            string alternativeImageName = ImageNameLookup.GetAlternativeImageNameByDeviceName(currentImageName);

            return this.GetDeviceImagesByImageName(manufacturer, imageName, alternativeImageName);
        }

        /// <summary>
        /// For the icon, the primary name has every "png" replaced by "ico", so "pump.png" gives
        /// "Mfr.Icon.pump.ico". The alternative icon keeps its name unchanged. Alternative paths
        /// stay empty when no alternative name is given, which turns off the second lookup step.
        /// </summary>
        private DeviceImages GetDeviceImagesByImageName(string manufacturer, string imageName, string alternativeName = "")
        {
            var iconAltPath = string.Empty;
            var bigAltPath = string.Empty;
            var smallAltPath = string.Empty;

            var iconPath = string.Format(this.ICON_IMAGE_PATH_TEMPLATE, manufacturer, imageName.Replace("png", "ico"));
            var bigPath = string.Format(this.BIG_IMAGE_PATH_TEMPLATE, manufacturer, imageName);
            var smallPath = string.Format(this.SMALL_IMAGE_PATH_TEMPLATE, manufacturer, imageName);

            if (!string.IsNullOrEmpty(alternativeName))
            {
                iconAltPath = string.Format(this.ICON_IMAGE_PATH_TEMPLATE, manufacturer, alternativeName);
                bigAltPath = string.Format(this.BIG_IMAGE_PATH_TEMPLATE, manufacturer, alternativeName);
                smallAltPath = string.Format(this.SMALL_IMAGE_PATH_TEMPLATE, manufacturer, alternativeName);
            }

            // The constructor order is icon, small, big. Each stream is opened on its own, and
            // DeviceImages disposes all three.
            return new DeviceImages(GetImageByPath(iconPath, iconAltPath), GetImageByPath(smallPath, smallAltPath), GetImageByPath(bigPath, bigAltPath));
        }

        /// <summary>
        /// Tries three sources in turn: the external primary resource, then the external
        /// alternative if one was given, then the embedded default. The stream can be null only if
        /// the default is missing too.
        /// </summary>
        private Stream GetImageByPath(string imagePath, string alternativePath = "")
        {
            var imageStream = this.resourceProvider.LoadFromExternalResourceStream(imagePath, this.externResourceFilePath);
            if (imageStream == null && !string.IsNullOrEmpty(alternativePath))
            {
                imageStream = this.resourceProvider.LoadFromExternalResourceStream(alternativePath, this.externResourceFilePath);
            }

            if (imageStream == null)
            {
                // typeof(DeviceMetaInfoProvider) selects this assembly. The provider prefixes the
                // name to "DeviceMetaInfo.DeviceImages.Flow.undefined.jpg" and matches it ignoring
                // case.
                imageStream = this.resourceProvider.OpenResourceStream(DEFAULT_MFC_IMAGE_PATH, CURRENT_ASSEMBLY_NAME, typeof(DeviceMetaInfoProvider));
            }

            return imageStream;
        }

        /// <summary>
        /// Icon, small and big images each get their own stream instance opened from the same
        /// resource.
        /// </summary>
        private DeviceImages GetLocalImage(string imagePath)
        {
            // This first stream falls back to the default here. The other two streams get the same
            // fallback through OpenLocalImageStream.
            var imageStream = this.resourceProvider.OpenResourceStream(imagePath, CURRENT_ASSEMBLY_NAME, typeof(DeviceMetaInfoProvider));
            if (imageStream == null)
            {
                imageStream = this.resourceProvider.OpenResourceStream(DEFAULT_MFC_IMAGE_PATH, CURRENT_ASSEMBLY_NAME, typeof(DeviceMetaInfoProvider));
            }

            return new DeviceImages(imageStream, this.OpenLocalImageStream(imagePath), this.OpenLocalImageStream(imagePath));
        }

        private Stream OpenLocalImageStream(string imagePath)
        {
            return this.resourceProvider.OpenResourceStream(imagePath, CURRENT_ASSEMBLY_NAME, typeof(DeviceMetaInfoProvider))
                ?? this.resourceProvider.OpenResourceStream(DEFAULT_MFC_IMAGE_PATH, CURRENT_ASSEMBLY_NAME, typeof(DeviceMetaInfoProvider));
        }

        /// <summary>
        /// Builds the string that the Extern branch of ProvideImage(string) splits back into
        /// manufacturer and image name.
        /// </summary>
        private string GetExternImagePath(string manufacturer, string imageName)
        {
            return string.Format(EXTERN_IMAGE_PATH_TEMPLATE, manufacturer, imageName);
        }

        private string GetLocalImagePath(string imageName)
        {
            return string.Format(LOCAL_IMAGE_PATH_TEMPLATE, imageName);
        }

        /// <summary>
        /// Only the small image is probed, and whether it exists decides the path used for all
        /// sizes. The primary name is tried before the alternative.
        /// </summary>
        private string GetXFCDeviceImagePathByImageName(string manufacturer, string currentImageName)
        {
            string imageName = ImageNameLookup.GetImageNameByDeviceName(currentImageName);
            string alternativeImageName = ImageNameLookup.GetAlternativeImageNameByDeviceName(currentImageName);

            var imagePath = string.Format(this.SMALL_IMAGE_PATH_TEMPLATE, manufacturer, imageName);
            var alternativeImagePath = string.Format(this.SMALL_IMAGE_PATH_TEMPLATE, manufacturer, alternativeImageName);

            // Each probe stream is disposed at once, because only its existence matters here.
            using (var imageStream = this.resourceProvider.LoadFromExternalResourceStream(imagePath, this.externResourceFilePath))
            {
                if (imageStream != null)
                {
                    return GetExternImagePath(manufacturer, imageName);
                }
            }
            using (var imageStream = this.resourceProvider.LoadFromExternalResourceStream(alternativeImagePath, this.externResourceFilePath))
            {
                if (imageStream != null)
                {
                    return GetExternImagePath(manufacturer, alternativeImageName);
                }
            }

            // Gives "Local.Flow.undefined.jpg", which ProvideImage(string) resolves back to the
            // embedded default image.
            return GetLocalImagePath(DEFAULT_MFC_IMAGE_PATH);
        }
        #endregion
    }
}
