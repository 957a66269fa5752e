using DeviceMetaInfo;
using DeviceMetaInfo.DeviceIdentification.NamingLookups;
using DeviceMetaInfo.DeviceIdentification.NamingLookups.Manufacturer;
using DeviceMetaInfo.Devices;
using DeviceMetaInfo.NamingLookups;
using HMI.Core.Services;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using Start.Tests;

namespace Backup.Tests;

// The report's header through the app, and the naming lookups 044 reads from its data files.
public class DeviceMetaInfoTests : Phone
{
    static DeviceMetaInfoTests() => System.Globalization.CultureInfo.DefaultThreadCurrentCulture = new("en-US");

    // The report's header provider of the connected demo radar: tag, serial number and app read from the
    // device and the about service; the device name from the radar's identification (its raw C-number).
    [Fact]
    public void ReportHeader_OfTheConnectedRadar()
    {
        ConnectDemo();
        MenuWith("Device report", 30);
        using var header = Resolve<IServiceManager>().Get<IReportHeaderProvider>("Service.DeviceIdentification");
        (bool ok, ReportHeaderProviderData data) result = default;
        Do(async () => result = await header.Service.GetReportHeaderDataAsync(CancellationToken.None));
        Until(() => result.data != null);

        Assert.True(result.ok);
        Assert.Equal("Level tank 101", result.data.DeviceTag.Trim());
        Assert.False(string.IsNullOrEmpty(result.data.DeviceSerialNumber));
        Assert.Equal("OPTICHECK Level Mobile", result.data.ApplicationName);
        Assert.Equal("OPTIWAVE 1520", result.data.DeviceName);
    }

    // Device type code and revision name the device per manufacturer; the private-label codes take the
    // code's own manufacturer names, and an unknown code gives the default manufacturer.
    [Fact]
    public void DeviceTypeLookup_ByManufacturerAndType()
    {
        var manufacturers = new ManufacturerProvider();
        var radar = manufacturers.GetNameByDeviceTypeCode(230, 1, ManufacturerProvider.JALDETO);
        Assert.Equal(("OPTIWAVE X400 X500", "Jaldeto"), (radar.Name, radar.Manufacturer));
        Assert.Equal("ZallanexElectric", manufacturers.GetNameByDeviceTypeCode(230, 1, ManufacturerProvider.ZALLANEX_ELECTRIC).Manufacturer);
        Assert.Null(manufacturers.GetNameByDeviceTypeCode(230, 2, ManufacturerProvider.JALDETO));
        Assert.Equal(new[] { 69, 20 }, manufacturers.GetAllManufacturerDeviceTypeCode(230, 1).Keys);
        Assert.Equal("ZallanexElectric", manufacturers.GetManufacturerNameById(20));
        Assert.Equal("Jaldeto", manufacturers.GetManufacturerNameById(999));
        Assert.Equal(ManufacturerProvider.JALDETO, manufacturers.GetManufacturerId(0, 231, 1));
    }

    // A HART device found by its type code: the sub-type names the product, SIL the picture; an unknown
    // type code is refused.
    [Fact]
    public void HartDevice_ByTypeCode_OrRefused()
    {
        var provider = new DeviceMetaInfoProvider();
        var radar = (HARTDeviceMetaInfo)provider.GetDeviceMetaInformation(230, 1, 1, 69, true);
        Assert.Equal(("OPTIWAVE 7500", "OPTIWAVE_7500_SIL.png", "Jaldeto", DeviceType.RLC400), (radar.ProductName, radar.ImageName, radar.ManufacturerName, radar.DeviceType));
        Assert.Equal("OPTISWIRL 4200", provider.GetDeviceMetaInformation(237, 0, 1, 69, false).ProductName);
        Assert.ThrowsAny<Exception>(() => provider.GetDeviceMetaInformation(999, 0, 1, 69, false));
    }

    // An entry level radar is named by the model in its raw C-number: a 1540 with a display is no 1520.
    [Fact]
    public void EntryLevelRadar_NamedByTheModelInItsCNumber()
    {
        ConnectDemo();
        MenuWith("Setup", 30);
        Answers["32519.0"] = System.Text.Encoding.ASCII.GetBytes("GALRADEX1540DISP");
        var meta = Call<IDeviceIdentificationService, IMetaInfo>(s => s.GetMetaInfo());
        Assert.Equal(("OPTIWAVE 1540", "Extern.Jaldeto.$.OPTIWAVE_1540_DISP.png"), (meta.Name, meta.ImageId));
    }

    // Sensor names by sensor id: the converter's number goes into the sensor's, an obsolete sensor loses
    // its suffix, a partner names the family its own way, an unknown id has no name.
    [Fact]
    public void SensorLookup_ById_AndPartnerNames()
    {
        Assert.Equal("OPTIMASS 7400 S", new XFCDeviceMetaInfo(701, "1", DeviceType.MFC400s).ProductName);
        Assert.Equal("OPTIMASS 7400 T25", new XFCDeviceMetaInfo(702, "1", DeviceType.MFC400s).ProductName);
        var lookups = new DeviceNameLookupFactory();
        Assert.Equal("OPTIMASS 6000 S25", lookups.GetByManufacturerId(69).GetSensorNameBySensorId(601));
        Assert.Equal("VersaFlow Coriolis 6000", lookups.GetByManufacturerId(23).GetSensorNameBySensorId(601));
        Assert.Equal("", lookups.GetByManufacturerId(69).GetSensorNameBySensorId(999));
    }
}
