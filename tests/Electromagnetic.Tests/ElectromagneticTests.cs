using ChangeLogService.Contract.ServiceModel;
using GenericCalibration.Service.Contract.ServiceModel;
using HMI.Core.Services;
using HMI.Core.Utils;
using Start.Tests;

namespace Electromagnetic.Tests;

public class ElectromagneticTests : Phone
{
    // The demo flowmeter's answers (the harness gives them back after each test).
    IDictionary<string, byte[]> answers => Resolve<Demo.Devices.IDevices>().DemoDevices.Single(d => d.LorroVexDevice.SerialNumber == "Demo #4400").Responses;

    static float Float(byte[] bytes) => BitConverter.ToSingle(bytes.Reverse().ToArray());

    static byte[] Bytes(float value) => BitConverter.GetBytes(value).Reverse().ToArray();

    // Demo mode on, the IFC400 tapped with its password, the app's not-officially-supported notice
    // answered with "Continue anyway": connected, the side menu.
    object Connect() => ConnectAnyway("IFC400");

    (OperationResult result, ICalibrationData data) Calibrate<TService>(CalibrationType type, double value = double.NaN, double target = double.NaN)
        where TService : class, IGenericCalibrationService => Call<TService, (OperationResult, ICalibrationData)>(s => s.RunCalibration(type, value, target));

    // Connected: the setup menu's Calibration page reads and shows the values the calibrations work on.
    [Fact]
    public void Connect_SetupMenu_ShowsTheCalibrationValues()
    {
        Connect();
        var setup = OpenSetupPage("Setup");
        Assert.Equal(new[] { "Calibration" }, TextsOf(setup, "Items"));
        Assert.Equal(new[] { "Zero=0.25 mm/s", "Coil ratio=1.00", "Cable resistance=12.5 Ω", "Electrode factor=1.01", "Coil resistance at 20 °C=48.5 Ω", "Menu display=Expert" }, Submenu(setup, "Calibration").Select(Row));
    }

    // Connecting starts every service the model names: the change log and the five calibrations.
    [Fact]
    public void Connect_StartsTheChangeLogAndCalibrationServices()
    {
        Connect();
        var services = Resolve<IServiceManager>();
        foreach (var type in new[] { typeof(IChangeLogService), typeof(IZeroCalibrationService), typeof(ICoilRatioCalibrationService),
                     typeof(ICableResistanceCalibrationService), typeof(IElectrodeFactorCalibrationService), typeof(ICoilTemperatureCalibrationService) })
            Assert.True(services.IsServiceRegistered(type), type.Name);
    }

    // The automatic calibration's steps: the start command's state read (successful), the measured value
    // read and written as the current one, then the calibration data read back.
    [Fact]
    public void CoilRatio_AutomaticCalibration_WritesTheMeasuredValue()
    {
        Connect();
        var (result, data) = Calibrate<ICoilRatioCalibrationService>(CalibrationType.Automatic);
        Assert.True(result.IsSuccess);
        Assert.Equal(1.0018, data.CurrentCalibration.Value, 4);
        Assert.Equal(1.0, data.FactoryCalibration.Value, 4);
        Assert.Equal(1.0018, Float(answers["33207.0"]), 4);
    }

    // The device reports the calibration as failed: the run fails and the current value stays as it was.
    [Fact]
    public void Zero_DeviceReportsFailed_FailsAndWritesNothing()
    {
        Connect();
        answers["1157.0"] = new byte[] { 1 };
        var (result, _) = Calibrate<IZeroCalibrationService>(CalibrationType.Automatic);
        Assert.True(result.IsFailed);
        Assert.Equal(0.25, Float(answers["33131.0"]), 4);
    }

    // A calibration with a target: refused without one; with one, the target is written before the run.
    [Fact]
    public void ElectrodeFactor_NeedsATarget_AndWritesIt()
    {
        Connect();
        Assert.True(Calibrate<IElectrodeFactorCalibrationService>(CalibrationType.Automatic).result.IsFailed);
        Assert.Equal(1.015, Float(answers["33145.0"]), 4);

        var (result, data) = Calibrate<IElectrodeFactorCalibrationService>(CalibrationType.Automatic, target: 650);
        Assert.True(result.IsSuccess);
        Assert.Equal(650, Float(answers["1159.0"]), 3);
        Assert.Equal(1.0148, data.CurrentCalibration.Value, 4);
    }

    // Manual: the given value becomes the current one (none given is refused); factory: the factory value
    // is copied back.
    [Fact]
    public void CableResistance_ManualThenFactory()
    {
        Connect();
        Assert.True(Calibrate<ICableResistanceCalibrationService>(CalibrationType.Manual).result.IsFailed);
        Assert.True(Calibrate<ICableResistanceCalibrationService>(CalibrationType.Manual, 11.5).result.IsSuccess);
        Assert.Equal(11.5, Float(answers["33312.0"]), 3);

        var (result, data) = Calibrate<ICableResistanceCalibrationService>(CalibrationType.Factory);
        Assert.True(result.IsSuccess);
        Assert.Equal(10.0, data.CurrentCalibration.Value, 3);
        Assert.Equal(10.0, Float(answers["33312.0"]), 3);
    }

    // The coil temperature calibration's data: its current, factory and target values as the device has them.
    [Fact]
    public void CoilTemperature_ReadsItsCalibrationData()
    {
        Connect();
        var (result, data) = Call<ICoilTemperatureCalibrationService, (OperationResult, ICalibrationData)>(s => s.ReadCalibrationData());
        Assert.True(result.IsSuccess);
        Assert.Equal((48.5, 48.0, 20.0), (Math.Round(data.CurrentCalibration.Value, 2), Math.Round(data.FactoryCalibration.Value, 2), Math.Round(data.TargetValue.Value, 2)));
    }

    // The change log read from the first entry on until the last one.
    [Fact]
    public void ChangeLog_ReadsTheEntriesFromFirstToLast()
    {
        Connect();
        var (result, entries) = Call<IChangeLogService, (OperationResult, IEnumerable<IChangeLogEntry>)>(s => s.ReadLog(CancellationToken.None));
        Assert.True(result.IsSuccess);
        Assert.Equal(new[] { "1 2024-03-12 09:15", "2 2024-03-14 10:15" },
            entries.Select(e => $"{e.Index} {e.Year}-{e.Month:00}-{e.Day:00} {e.Hour:00}:{e.Minute:00}"));
    }
}
