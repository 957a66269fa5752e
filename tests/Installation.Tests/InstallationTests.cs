using Configuration.Service.Contract.ServiceModel;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using InstallationParameters.Service.Contract.ServiceModel;
using Start.Tests;

namespace Installation.Tests;

// Installation parameters and configuration of the connected demo radar, through the service
// instances the app started on connect (neither service has a page of its own in this line).
public class InstallationTests : Phone
{
    static InstallationTests() => System.Globalization.CultureInfo.DefaultThreadCurrentCulture = new("en-US");

    // Connected: the app's started service of that model item.
    ServiceReference<T> Started<T>(string id) where T : class, IService
    {
        ConnectDemo();
        MenuWith("Device report", 30);
        return Resolve<IServiceManager>().Get<T>(id);
    }

    static byte[] Float(double value) => BitConverter.GetBytes((float)value).Reverse().ToArray();

    // Read: the seven installation parameters in the contract's order with the device's values;
    // written: the changed tank height reaches the device and the service reads its ranges back.
    [Fact]
    public void InstallationParameters_ReadAndWritten()
    {
        using var service = Started<IIinstallationParametersService>("Service.InstallationParameters");
        Assert.Equal(RequestStatus.Success, Await(() => service.Service.ReadInstallationParameters()));
        var parameters = service.Service.GetInstallationParameters().ToList();
        Assert.Equal(new[] { "50018", "50000", "50002", "50035", "50004", "50016", "50014" },
            parameters.Select(p => p.Id.Split('_')[1]));
        var height = (TypedArgument<double>)parameters[1];
        Assert.Equal(Answers["50000.0"], Float(height.Value));

        Do(() => height.Value = 13250);
        Answers["31002.0"] = Float(13.25);
        Assert.Equal(RequestStatus.Success, Await(() => service.Service.WriteInstallationParameters(new List<IArgument> { height })));
        Assert.Equal(Float(13250), Answers["50000.0"]);
        var levelMax = Resolve<DeviceModel.IDataManager>().GetModelItem<DeviceModel.ParameterModel.ScalarParameter.Parameter<double>>("Par_31002_LevelMax");
        Assert.Equal(13.25, levelMax.Value, 3);
    }

    // Read: every configuration argument from the device; its export block, imported again, puts the
    // exported values back into the writable arguments.
    [Fact]
    public void Configuration_ReadAndWritten()
    {
        using var service = Started<IConfigurationService>("Service.Configuration");
        Assert.True(Await(() => service.Service.ReadServiceData()).IsSuccess);
        var block = service.Service.GetBase64BlockData();
        Assert.True(block.IsSuccess);

        var parameters = HMI.RecordingLib.Providers.Block<HMI.RecordingLib.Providers.Configuration.ConfigurationBlock>.Deserialize(block.ExtendedStatus).Parameters;
        Assert.Equal(116, parameters.Count);
        Assert.Contains(parameters, p => p.Value.Trim() == "Level tank 101");

        var height = Resolve<DeviceModel.IDataManager>().GetModelItem<DeviceModel.ParameterModel.ScalarParameter.Parameter<double>>("Par_50000_TankHeight_mm");
        var exported = height.Value;
        Do(() => height.Value = exported + 1);
        Assert.NotEqual(exported, height.Value);
        Assert.True(service.Service.SetBase64BlockData(block.ExtendedStatus).IsSuccess);
        Assert.Equal(exported, height.Value);
        Assert.False(service.Service.SetBase64BlockData("no block").IsSuccess);
    }
}
