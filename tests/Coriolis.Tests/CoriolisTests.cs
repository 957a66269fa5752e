using System.Globalization;
using ChangeLogService.Contract.ServiceModel;
using DensityCalibrationService.Contract.ServiceModel;
using EGDService.Contract.ServiceModel;
using GenericCalibration.Service.Contract.ServiceModel;
using HMI.Core.Services;
using HMI.Core.Utils;
using Start.Tests;
using DensityPoint = DensityCalibrationService.Contract.ServiceModel.CalibrationType;
using ZeroRun = GenericCalibration.Service.Contract.ServiceModel.CalibrationType;

namespace Coriolis.Tests;

// The Coriolis demo flowmeter (OPTIMASS 7300 S, MFC 400S ER 2.0.2): its setup menu and the services its
// model names, driven as the app started them on connect.
public class CoriolisTests : Phone
{
    // The demo flowmeter's answers (the harness gives them back after each test).
    IDictionary<string, byte[]> answers => Resolve<Demo.Devices.IDevices>().DemoDevices.Single(d => d.LorroVexDevice.SerialNumber == "Demo #7300").Responses;

    // A phone set to English: the app's value lists are named in the phone's language.
    static CoriolisTests() => CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = new CultureInfo("en");

    static float Float(byte[] bytes) => BitConverter.ToSingle(bytes.Reverse().ToArray());

    // Demo mode on, the OPTIMASS tapped with its password, the not-officially-supported notice answered
    // with "Continue anyway": connected, the side menu.
    object Connect() => ConnectAnyway("OPTIMASS 7300 S");

    IProductType Product(int id) => Call<IDensityCalibrationService, IProductType>(s => Task.FromResult(s.Products.Single(p => p.Id == id)));

    [Fact]
    public void Connect_SetupMenu_ShowsTheProcessInputValues()
    {
        Connect();
        var setup = OpenSetupPage("Setup");
        Assert.Equal(new[] { "Process input" }, TextsOf(setup, "Items"));
        Assert.Equal(new[] { "Zero flow offset=0.25 kg/h", "Density calibration mode=Two-point calibration", "Gas detection sensitivity=40 %" }, Submenu(setup, "Process input").Select(Row));
    }

    // Connecting starts every service the model names: change log, density calibration, EGD, zero calibration.
    [Fact]
    public void Connect_StartsTheFlowServices()
    {
        Connect();
        var services = Resolve<IServiceManager>();
        foreach (var type in new[] { typeof(IChangeLogService), typeof(IDensityCalibrationService), typeof(IEGDService), typeof(IZeroCalibrationService) })
            Assert.True(services.IsServiceRegistered(type), type.Name);
    }

    // The log is read last entry first, then first, then next until the last: every entry once, in order.
    [Fact]
    public void ChangeLog_ReadLog_ReadsEveryEntry()
    {
        Connect();
        var (result, entries) = Call<IChangeLogService, (OperationResult, IEnumerable<IChangeLogEntry>)>(s => s.ReadLog(CancellationToken.None));
        Assert.True(result.IsSuccess);
        Assert.Equal(new[] { "1 2024-03-02 14:05 Factory settings loaded 1B07", "2 2024-04-22 08:17 Configuration changed 3E90", "3 2024-05-14 09:41 Calibration changed 4A1F" },
            entries.OrderBy(e => e.Index).Select(e => $"{e.Index} {e.TimeStamp:yyyy-MM-dd HH:mm} {e.TextObject} {e.StoredCRC:X4}"));
    }

    [Fact]
    public void ChangeLog_ReadLog_Cancelled_GivesNoEntries()
    {
        Connect();
        var (result, entries) = Call<IChangeLogService, (OperationResult, IEnumerable<IChangeLogEntry>)>(s => s.ReadLog(new CancellationToken(true)));
        Assert.True(result.IsCancelled);
        Assert.Null(entries);
    }

    // Automatic zero: the mode's start state read (started), the measured offset read and written as the
    // current one, the device's log text written as the log entry, then the data read back.
    [Fact]
    public void ZeroCalibration_Automatic_WritesTheMeasuredOffset()
    {
        Connect();
        var (result, data) = Call<IZeroCalibrationService, (OperationResult, GenericCalibration.Service.Contract.ServiceModel.ICalibrationData)>(s => s.RunCalibration(ZeroRun.Automatic));
        Assert.True(result.IsSuccess);
        Assert.Equal(0.087, data.CurrentCalibration.Value, 4);
        Assert.Equal(21.4, data.CurrentCalibrationTemperature.Value, 4);
        Assert.Equal(0.087, Float(answers["42300.0"]), 4);
        Assert.Equal("ZERO AUTO    2024-05-14", System.Text.Encoding.ASCII.GetString(answers["42309.0"]));
    }

    // The device refuses the mode (cancelled): the run fails with the device's state text and writes nothing.
    [Fact]
    public void ZeroCalibration_CancelledByTheDevice_WritesNothing()
    {
        Connect();
        answers["42302.0"] = new byte[] { 3 };
        var (result, _) = Call<IZeroCalibrationService, (OperationResult, GenericCalibration.Service.Contract.ServiceModel.ICalibrationData)>(s => s.RunCalibration(ZeroRun.Automatic));
        Assert.True(result.IsFailed);
        Assert.Equal("Calibration cancelled", result.StatusText.Value);
        Assert.Equal(0.25, Float(answers["42300.0"]), 4);
    }

    // A product that needs a reference density: point, product and density written, the device's state
    // read (successful), then the calibration values and date stored.
    [Fact]
    public void DensityCalibration_FirstPoint_WritesPointProductAndDensity()
    {
        Connect();
        var product = Product(3);
        var result = Call<IDensityCalibrationService, OperationResult>(s => s.RunCalibration(DensityPoint.FirstPoint, product, 1012.5));
        Assert.True(result.IsSuccess);
        Assert.Equal(new byte[] { 0 }, answers["53219.0"]);
        Assert.Equal(new byte[] { 3 }, answers["53220.0"]);
        Assert.Equal(1012.5, Float(answers["53221.0"]), 3);
    }

    [Fact]
    public void DensityCalibration_CancelledByTheDevice_FailsWithItsState()
    {
        Connect();
        answers["53222.0"] = new byte[] { 4 };
        var product = Product(1);
        var result = Call<IDensityCalibrationService, OperationResult>(s => s.RunCalibration(DensityPoint.SecondPoint, product));
        Assert.True(result.IsFailed);
        Assert.Equal("Calibration cancelled", result.StatusText.Value);
    }

    // Only the "other product" entry needs a reference density; asking it without one is refused.
    [Fact]
    public void DensityCalibration_ProductNeedingAValue_WithoutDensity_IsRefused()
    {
        Connect();
        Assert.Equal(new[] { false, false, false, true }, Call<IDensityCalibrationService, bool[]>(s => Task.FromResult(s.Products.Select(p => p.NeedsValue).ToArray())));
        var product = Product(3);
        using var reference = Resolve<IServiceManager>().Get<IDensityCalibrationService>(out var service);
        Assert.ThrowsAsync<ArgumentException>(() => service.RunCalibration(DensityPoint.FirstPoint, product)).Wait();
    }

    // The gas detection sensitivity read, enabled (above zero), and written.
    [Fact]
    public void Egd_Sensitivity_ReadAndWritten()
    {
        Connect();
        var (read, sensitivity) = Call<IEGDService, (OperationResult, HMI.Core.TypedArgument<double>)>(s => s.GetDetectionSensitivity());
        Assert.True(read.IsSuccess);
        Assert.Equal(40.0, sensitivity.Value, 3);
        Assert.True(Call<IEGDService, (OperationResult, bool)>(s => s.IsDetectionEnabled()).Item2);
        Assert.True(Call<IEGDService, OperationResult>(s => s.SetDetectionSensitivity(55.0)).IsSuccess);
        Assert.Equal(55.0, Float(answers["44100.0"]), 3);
    }

    // Auto read switched off pauses the cyclic services; the gas detection, not started on connect, is
    // not running, so its pause returns at once.
    [Fact]
    public void Egd_NotStarted_PauseReturns()
    {
        Connect();
        using var reference = Resolve<IServiceManager>().Get<IEGDService>(out var service);
        Assert.True(Task.Run(() => service.Pause()).Wait(TimeSpan.FromSeconds(10)));
    }
}
