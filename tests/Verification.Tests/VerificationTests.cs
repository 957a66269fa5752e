using System.Reflection;
using HMI.Controls.Mobile.Controls.Popup.Views.Picker;
using HMI.Controls.Mobile.Services;
using HMI.Core.IoCContainer;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui.ApplicationModel;
using OpticheckDiagnosis.Runtime;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosisPlugin.UI.Mobile.ViewModels;
using OpticheckDiagnosisService.Contract.ServiceModel;
using OpticheckMobile.UI.Pages;
using Start.Tests;

namespace Verification.Tests;

// The phone's file jobs as the verification uses them: the HTML-to-PDF converter writes the report's text
// to the file, the file opener notes what it opens.
sealed class Files(IPlatformService phone) : IPDFConverterService, IPlatformService
{
    public string Opened;
    public Task<PDFConverterResult> ConvertHTMLtoPDF(string html, string pdfPath) { File.WriteAllText(pdfPath, html); return Task.FromResult(PDFConverterResult.Completed); }
    public Task<PDFConverterResult> ConvertHTMLtoPDF(Stream html, string pdfPath) => ConvertHTMLtoPDF(new StreamReader(html).ReadToEnd(), pdfPath);
    public Task OpenFile(OpenFileRequest request) { Opened = request.File.FullPath; return Task.CompletedTask; }
    public string BaseFolderPath => phone.BaseFolderPath;
    public string ExportsFolderPath => phone.ExportsFolderPath;
    public Action BackAction { get; set; }
    public void MoveBack() => BackAction?.Invoke();
    public void CloseApplication() { }
    public void HideKeyboard() { }
    public Task<bool> RequestBluetoothPermissions() => Task.FromResult(true);
    public Task<bool> RequestLocationPermissions() => Task.FromResult(true);
    public string GetLogFilePath() => phone.GetLogFilePath();
    public void NotifyOnFileLifecyleChanged(FileLifecycleChangeEvent changeEvent, string filePath) { }
}

// The operator as the proof test meets them: each input dialog shown noted and answered as given.
sealed class Operator(Func<InputData, (Option, string)> answer) : IUserInteraction
{
    public readonly List<string> Shown = new();
    public Task<(bool result, string password)> ShowPasswordMessageBox(bool allowDigitsOnlyInput, int passwordLength, string message) => Task.FromResult((false, ""));
    public Task<bool> ShowConfirmationMessageBox(string title, string message) => Task.FromResult(true);
    public Task<(bool ok, string value)> ShowInputMessageBox(string title, string message) => Task.FromResult((false, ""));
    public Task<(Option option, string value)> ShowInputMessageBox(InputData inputData) { Shown.Add(inputData.SubTitle); return Task.FromResult(answer(inputData)); }
}

// A converter's link as its identification reads it: each string read answers its own object's address,
// every other read fails.
public class AddressLink : DispatchProxy
{
    protected override object Invoke(MethodInfo method, object[] args) => method.Name == "ReadString"
        ? Task.FromResult((true, ((Communication.GdcDeviceObjectId)args[0]).AsString())) : Task.FromResult((false, 0u));
}

// The demo radar's Verification row, the diagnosis service its model starts and the report it saves.
public class VerificationTests : Phone
{
    Files files;
    ITestEnvironment environment;

    static object Content() => Top is PluginPage page ? (Get(page.BindingContext, "PluginContent") as View)?.BindingContext : null;

    // The demo radar connected, its main page shown, the side menu's Verification opened: the page once
    // its test runner is made.
    MainViewModel Open()
    {
        ConnectDemo();
        var menu = MenuWith("Verification", 30);
        Until(() => Content() != null || Resolve<DeviceModel.IDataManager>().GetModelItem(DeviceModel.GenericDeviceModel.ItemClassification.MAIN_PLUGIN) == null);
        var container = Resolve<IIoCContainer>();
        files = new Files(Resolve<IPlatformService>());
        container.RegisterInstance<IPDFConverterService>(files);
        container.RegisterInstance<IPlatformService>(files);
        Run(menu, "NavigateToMenuItemCommand", List(menu, "MenuItems").Single(i => Get(i, "Text").Equals("Verification")));
        Until(() => Content() is MainViewModel { TestSelection: not null }, 30);
        return (MainViewModel)Content();
    }

    // The report data typed as a user does (each field taken on leaving it), the verification started: the
    // page once its report is opened.
    MainViewModel RunVerification()
    {
        var page = Open();
        foreach (var (field, text) in new[] { ("CustomerName", "ACME Tanks"), ("CustomerAddress", "1 Harbour Road"), ("CustomerPhone", "555 0100"),
            ("CustomerEmail", "ops@acme.example"), ("InspectorName", "J. Smith"), ("DeviceLocation", "LT-101"), ("VerificationReason", "Annual check") })
        {
            Set(Get(page.ConfigData, field), "Value", text);
            Do(() => page.ConfigData.ValidateCommand.Execute(null));
        }
        Do(() => page.StartCommand.Execute(null));
        Until(() => files.Opened != null, 60);
        return page;
    }

    // The page offers the runtime's two levels, the first chosen, and can run.
    [Fact]
    public void Verification_OpensFromTheMenu_WithItsLevels()
    {
        var page = Open();

        Assert.Equal(new[] { "Level 0 verification", "Level 1 verification" }, page.Levels.Select(l => l.Name));
        Assert.True(page.Level0Selected);
        Assert.True(page.CanRunVerification);
    }

    // The run finishes and saves its report for the converter its CG number picks. (No check is loaded on
    // the demo radar: its identification, 044 EntryLevelRadar, gives no electronic revision; README.)
    [Fact]
    public void Verification_RunsAndSavesItsReport()
    {
        var page = RunVerification();
        var runner = (ITestRunner)typeof(MainViewModel).GetField("testRunner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);

        Assert.Equal("Verification finished", page.VerificationRunningLabel);
        Assert.True(page.IsVerificationAvailable);
        Assert.Equal("CGOW001120", runner.DeviceParams.ConverterCGNumber);
        Assert.True(File.Exists(files.Opened));
    }

    // The saved report is listed (toolbar options, Show reports) with its customer and inspector, and
    // viewing it converts it to the PDF the phone opens.
    [Fact]
    public void Verification_Report_IsListedAndOpensAsPdf()
    {
        var page = RunVerification();
        var saved = files.Opened;
        files.Opened = null;
        Run(Get(Toolbar(page), "OptionsItem"), "Command");
        Until(() => Shown is PickerPopup);
        Pick("Show reports");
        Until(() => Content() is AllReportsViewModel);
        var report = (ReportViewModel)List(Content(), "Reports").Single();
        Do(() => report.ViewCommand.Execute(null));
        Until(() => files.Opened != null);

        Assert.Equal("Customer: ACME Tanks", report.CustomerName);
        Assert.Equal("Inspector: J. Smith", report.InspectorName);
        Assert.Equal(saved, files.Opened);
        Assert.EndsWith("_Summary.pdf", files.Opened);
        Assert.Contains("CGOW001120", File.ReadAllText(files.Opened));
    }

    // The rule behind a check, on the service the radar's model started: with a revision of the form the
    // tests take (ERAttribute's own sample), the sensor's 3.3 V supply passes at its limit (3.4 V) and fails
    // past it, and its failed check fails its group.
    [Theory]
    [InlineData(new byte[] { 0x9A, 0x99, 0x59, 0x40 }, "Sensor voltage within 3.2 V to 3.4 V", TestStatus.Passed)]
    [InlineData(new byte[] { 0x00, 0x00, 0x60, 0x40 }, "Sensor voltage outside 3.2 V to 3.4 V", TestStatus.Failed)]
    public void Verification_SensorSupply_PassesAtItsLimitAndFailsPastIt(byte[] volts, string check, TestStatus status)
    {
        Answers["30000.33"] = volts;

        var results = Verify().TestResults.SelectMany(c => c.Results).ToList();
        Assert.Equal(status, results.Single(r => r.Description.Value == check).Status);
        Assert.Equal(status, results.Single(r => r.Description.Value == "Hardware of sensor and converter electronics").Status);
    }

    // The radar's checks run on the service its model started (its run succeeding), with the additional
    // tests named switched on.
    IVerificationResult Verify(IUserInteraction user = null, params string[] additional)
    {
        ConnectDemo();
        MenuWith("Verification", 30);
        using var reference = Resolve<HMI.Core.Services.IServiceManager>().Get<IOpticheckDiagnosisService>(out var service);
        object Field(string name) => service.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(service);
        environment = (ITestEnvironment)Field("TestEnvironment");
        Assert.True(environment.Initialize(Assembly.Load("OpticheckDiagnosis.Tests"), "CGOW001120", "ER18.9.7E 08072", user, null));
        var runner = environment.CreateTestRunner(new DeviceParams(), (OpticheckDiagnosis.TestFramework.Communication.IDeviceCommunicator)Field("communication"), TestLevel.Level0, Enumerable.Empty<string>());
        foreach (var id in additional) runner.AdditionalTests.Single(s => s.Id == id).IsSet = true;
        var (run, result) = Await(() => runner.RunAsync(null, CancellationToken.None));
        Assert.Equal(TestRunResult.Success, run);
        return result;
    }

    // The radar's SIL I/O is told by its order code's I/O A option (index 8), where '2', '3' and '4' stand.
    [Theory]
    [InlineData("CGOW001130", true)]
    [InlineData("CGOW001160", false)]
    public void Verification_SilIo_IsToldByTheOrderCodesIOAOption(string cg, bool sil)
    {
        Answers["32519.33"] = System.Text.Encoding.ASCII.GetBytes(cg);

        Verify();

        Assert.Equal(sil, Get(Get(Get(Get(environment, "Converter"), "Instance"), "VerificationParams"), "SILIoPresent"));
    }

    // The MFC020 converter reads its detected, production and raw CG numbers each from its own object.
    [Fact]
    public void Verification_Mfc020_ReadsEachCgNumberFromItsOwnObject()
    {
        var converter = new OpticheckDiagnosis.Tests.Devices.Flowmeter.Coriolis.MFC020.ConverterMFC020(new OpticheckDiagnosis.Tests.Environment());

        var (identified, data) = Await(() => converter.KblIdentify(DispatchProxy.Create<OpticheckDiagnosis.TestFramework.Communication.IKblDeviceCommunicator, AddressLink>(), new DeviceParams()));

        Assert.True(identified);
        Assert.Equal(new object[] { "32521.29", "32518.29", "32519.33" }, new[] { "CGDetected", "CGProduction", "CGRaw" }.Select(n => Get(data, n)));
    }

    // A report database that cannot be opened (its path a folder): deleting reports says it failed.
    [Fact]
    public void Verification_DeleteReports_DatabaseNotOpened_ReportsFailure()
    {
        ConnectDemo();
        MenuWith("Verification", 30);
        using var reference = Resolve<HMI.Core.Services.IServiceManager>().Get<IOpticheckDiagnosisService>(out var service);
        service.GetType().GetProperty("DatabaseFilePath").SetValue(service, Directory.CreateTempSubdirectory().FullName);
        var delete = service.GetType().GetMethod("DeleteReportsAsync");

        Assert.False(Await(() => (Task<bool>)delete.Invoke(service, new object[] { Array.CreateInstance(delete.GetParameters()[0].ParameterType.GetElementType(), 0) })));
    }

    // A radar whose NE107 groups report nothing and whose checks all pass: the verification passes.
    [Fact]
    public void Verification_HealthyRadar_Passes()
    {
        Answers["32549.33"] = new byte[4];

        var result = Verify();

        Assert.Equal(TestStatus.Passed, result.OverallStatus);
        Assert.True(result.VerificationPassed);
    }

    // The proof test pairs each reference with the distance its dialog showed: the radar measures 1500 mm,
    // then 2500 mm after the first reference is taken (lengths in metres, the unit the radar names).
    [Fact]
    public void Verification_ProofTest_PairsEachReferenceWithTheDistanceShown()
    {
        Answers["50601.33"] = new byte[] { 0x2D, 0x00 };
        Answers["42009.33"] = BitConverter.GetBytes(1500f);
        var user = new Operator(input =>
        {
            Answers["42009.33"] = BitConverter.GetBytes(2500f);
            return input.Title.EndsWith("1") ? (input.Options[1], "1.6") : (input.Options[2], "2.6");
        });

        var result = Verify(user, "GALRADEX_02");

        var pairs = result.TestResults.SelectMany(c => c.Results).Where(r => r.Value?.Value?.StartsWith("Reference") == true);
        Assert.Equal(new[] { "Distance: 1.5 m", "Distance: 2.5 m" }, user.Shown);
        Assert.Equal(new[] { "Distance: 1.5 m | Reference: 1.6 m", "Distance: 2.5 m | Reference: 2.6 m" }, pairs.Select(r => r.Description.Value + " | " + r.Value.Value));
    }
}
