/*
 * Data-contract classes for a device type, hardware identification strings, named info values and
 * login attempts; only DeviceTypeInfo has behaviour, building an image Uri from its ImagePath.
 */
using TextResources;
using TextResources.ResourceManager;

namespace DeviceIdentificationService.Contract.ServiceModel
{
    public class DeviceTypeInfo : IDeviceTypeInfo
    {
        public int Value { get; set; }
        public ITextResource Name { get; set; }
        public ITextResource Description { get; set; }
        /// <summary>
        /// Stays null until CreateImageUri runs with a non-null ImagePath, the only place it is
        /// set.
        /// </summary>
        public IGenericValueResource<System.Uri> ImageUri { get; private set; }
        public ITextResource ImagePath { get; set; }

        public void CreateImageUri(string appPath)
        {
            // With no ImagePath the method returns early and leaves any earlier ImageUri as it
            // was.
            if (ImagePath == null)
                return;

            // Path.Combine joins the two paths, so "C:\App" and "img\a.png" give
            // "C:\App\img\a.png"; a rooted resource path replaces appPath entirely.
            ImageUri = ImagePath.AsValue(path => new System.Uri(System.IO.Path.Combine(appPath, path)));
        }
    }
    public class HwIdentificationData
    {
        public virtual string SerialNumber { get; set; }
        public string ERConverterNumber { get; set; }
        public string ConverterSerialNumber { get; set; }
        public string ElectronicRevision { get; set; }
        public string DataModelVersion { get; set; }
        public string CGProductionNumber { get; set; }
        public string CGRawNumber { get; set; }
        public string VSensor { get; set; }
        public string VConverter { get; set; }
    }
    public class InfoItem
    {
        public TextResources.ITextResource Name { get; set; }
        public string Value { get; set; }
    }
    public class LoginHistoryItem
    {
        public System.DateTime Timestamp { get; set; }
        public bool IsSuccessful { get; set; }
    }
}
