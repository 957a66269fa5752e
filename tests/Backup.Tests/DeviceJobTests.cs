using System.Reflection;
using CommunityToolkit.Mvvm.Input;
using DeviceModel.ParameterModel.ScalarParameter;
using FactoryDefaults.Service.Contract.HMI;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.Views;
using HMI.Controls.Mobile.Services;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using OpticheckMobile.UI.Pages;
using OpticheckMobile.UI.Pages.Devices;
using OpticheckMobile.Views;
using Start.Tests;

namespace Backup.Tests;

// The phone's share sheet: it keeps what it was asked to share.
sealed class ShareSheet : IShare
{
    public static readonly List<string> Shared = new();
    public Task RequestAsync(ShareTextRequest request) { Shared.Add(request.Text); return Task.CompletedTask; }
    public Task RequestAsync(ShareFileRequest request) { Shared.Add(request.File.FullPath); return Task.CompletedTask; }
    public Task RequestAsync(ShareMultipleFilesRequest request) { Shared.AddRange(request.Files.Select(f => f.FullPath)); return Task.CompletedTask; }
}

// Snapshot, report and factory defaults, each opened from the side menu of the connected demo radar.
public class DeviceJobTests : Phone
{
    static DeviceJobTests()
    {
        System.Globalization.CultureInfo.DefaultThreadCurrentCulture = new("en-US");
        typeof(Share).GetMethod("SetDefault", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new ShareSheet() });
    }

    // Demo mode on, the demo radar connected with its password, its main page shown, then the side menu's
    // item opened: the view model of the plug-in's page (of the plug-in's namespace).
    object Open(string item, string plugin)
    {
        ConnectDemo();
        var menu = MenuWith(item, 30);
        Until(() => Content() != null || Resolve<DeviceModel.IDataManager>().GetModelItem(DeviceModel.GenericDeviceModel.ItemClassification.MAIN_PLUGIN) == null);
        Run(menu, "NavigateToMenuItemCommand", List(menu, "MenuItems").Single(i => Get(i, "Text").Equals(item)));
        Until(() => Content()?.GetType().Namespace.StartsWith(plugin) == true);
        return Content();
    }

    // The view model of the shown plug-in page's content, once it is there.
    static object Content() => Top is PluginPage page ? (Get(page.BindingContext, "PluginContent") as View)?.BindingContext as HMI.Controls.Mobile.Navigation.MobileViewModel : null;

    // The command run until it is done.
    static void RunToEnd(object o, string command, int seconds = 30)
    {
        Run(o, command);
        Until(() => !((IAsyncRelayCommand)Get(o, command)).IsRunning, seconds);
    }

    // The snapshot gathers its providers' sections (a failing one would leave no file), saves them encrypted
    // in the exports under the device's serial number and shares the file.
    [Fact]
    public void Snapshot_Taken_IsSavedEncryptedInExportsAndShared()
    {
        var snapshot = Open("Device snapshot", "DeviceSnapshot.UI.Mobile");
        ShareSheet.Shared.Clear();
        RunToEnd(snapshot, "CreateSnapshotCommand", 60);

        var file = Assert.Single(Directory.GetFiles(Path.Combine(DataFolder, "Exports", "Snapshot_Exports")));
        Assert.Matches(@"^Demo #1528_\d+T\d+\.Encrypted\.gpg$", Path.GetFileName(file));
        Assert.True(new FileInfo(file).Length > 0);
        Assert.Equal(file, Path.GetFullPath(Assert.Single(ShareSheet.Shared)));

        // The event log's section as the snapshot gathers it (the file is encrypted for the customer): its entries.
        using var eventLog = Resolve<HMI.Core.Services.IServiceManager>().Get<HMI.Core.Services.ISnapshotProvider>("Service.EventLog");
        var section = Await(() => eventLog.Service.GetSnapshotDataAsync(CancellationToken.None));
        Assert.True(section.success);
        Assert.Contains(section.result, line => line.Contains("Sensor antenna - Dirty lens (Failure)"));
    }

    // A cancelled snapshot hands back every provider it took, so the next snapshot gets them again.
    [Fact]
    public void Snapshot_AfterACancelledOne_IsTaken()
    {
        Open("Device snapshot", "DeviceSnapshot.UI.Mobile");
        var cancelled = Call<DeviceSnapshotService.Contract.ServiceModel.IDeviceSnapshotService, (HMI.Core.Utils.OperationResult, MemoryStream, bool)>(
            s => s.CreateSnapshot(null, new CancellationToken(true)));
        var taken = Call<DeviceSnapshotService.Contract.ServiceModel.IDeviceSnapshotService, (HMI.Core.Utils.OperationResult, MemoryStream, bool)>(
            s => s.CreateSnapshot(null, CancellationToken.None));

        Assert.False(cancelled.Item1.IsSuccess);
        Assert.True(taken.Item1.IsSuccess);
        Assert.True(taken.Item2.Length > 0);
    }

    // Without the QA key (DeviceSnapshotService.Resources.ValKey.key is not in the build) no key file can lift
    // the encryption: an empty folder and a folder with a key file both keep it on.
    [Fact]
    public void SnapshotEncryption_StaysOnWhateverKeyFileLies()
    {
        var folder = Directory.CreateTempSubdirectory("qa-key").FullName;
        try
        {
            var validator = new DeviceSnapshotService.QAKeyValidator(folder, Fake<LogLibrary.ILogger>.Of());
            Assert.True(validator.CheckForDecryptFile());
            using (var rsa = System.Security.Cryptography.RSA.Create(2048)) File.WriteAllText(Path.Combine(folder, "qa.key"), rsa.ToXmlString(true));
            Assert.True(validator.CheckForDecryptFile());
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }

    // Created with a photo picked from the phone's pictures: the report holds its providers' sections and the
    // photo, is saved as HTML in the data folder's Exports/Device_Report and shown, listed under Reports and
    // opened again from there.
    [Fact]
    public void Report_CreatedWithAPickedPhoto_IsSavedListedAndOpens()
    {
        var report = Open("Device report", "DeviceReport.UI.Mobile");
        var create = Get(report, "Create");
        var photo = Path.Combine(DataFolder, "tank.png");
        File.WriteAllBytes(photo, new byte[] { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3 });
        typeof(Microsoft.Maui.Media.MediaPicker).GetMethod("SetDefault", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null,
            new object[] { Fake<Microsoft.Maui.Media.IMediaPicker>.Of(("PickPhotoAsync", Task.FromResult(new Microsoft.Maui.Storage.FileResult(photo)))) });
        RunToEnd(create, "PickPhotoCommand");
        RunToEnd(create, "CreateReportCommand", 60);

        var file = List(Get(report, "Reports"), "Items").Single();
        Assert.Equal(Path.Combine(DataFolder, "Exports", "Device_Report"), Path.GetDirectoryName((string)Get(file, "Path")));
        Assert.True((bool)Get(file, "IsReport"));
        var html = File.ReadAllText((string)Get(file, "Path"));
        Assert.All(new[] { "Device information", "Current output", "Device status", "tank.png", Convert.ToBase64String(File.ReadAllBytes(photo)) },
            text => Assert.Contains(text, html));
        var shown = PluginView();
        Assert.IsType<DeviceReport.UI.Mobile.Views.ReportWebView>(shown);

        Run(Get(report, "Reports"), "OpenCommand", file);
        Until(() => PluginView() != shown);
        Assert.Equal(html, ((HtmlWebViewSource)((IVisualTreeElement)PluginView()).GetVisualTreeDescendants().OfType<WebView>().Single().Source).Html);
    }

    // The view on the shown plug-in page.
    static object PluginView() => Get(Top.BindingContext, "PluginContent");

    // Confirmed: the reset is requested (44004 = 35), the status polled until the device reports success,
    // and the parameters are read back with the device's new values.
    [Fact]
    public void FactoryDefaults_Confirmed_ResetsTheDeviceAndReadsItBack()
    {
        var page = Open("Factory defaults", "FactoryDefaults.UI.Mobile");
        Until(() => !(bool)Get(page, "IsReadOnlyMode"));
        Answers["50027.0"] = new byte[] { 0x00, 0x10 };
        Run(page, "RestoreCommand");
        Until(() => Shown?.BindingContext is PopupViewModel popup && popup.DialogTitle == "Restore factory defaults");
        Tap(PopupResult.Yes);
        Until(() => !((IAsyncRelayCommand)Get(page, "RestoreCommand")).IsRunning, 30);

        Assert.Equal(new byte[] { 35 }, Answers["44004.0"]);
        Assert.Equal(16, Resolve<DeviceModel.IDataManager>().GetModelItem<Parameter<int>>("Par_50027_NumberIntPoints").Value);
    }

    // Cancelled: nothing is written to the device.
    [Fact]
    public void FactoryDefaults_Cancelled_LeavesTheDevice()
    {
        var page = Open("Factory defaults", "FactoryDefaults.UI.Mobile");
        Until(() => !(bool)Get(page, "IsReadOnlyMode"));
        var request = Answers["44004.0"];
        Run(page, "RestoreCommand");
        Until(() => Shown?.BindingContext is PopupViewModel popup && popup.DialogTitle == "Restore factory defaults");
        Tap(PopupResult.No);
        Until(() => !((IAsyncRelayCommand)Get(page, "RestoreCommand")).IsRunning);
        Assert.Same(request, Answers["44004.0"]);
    }

    // The radar's operation status as the reset reads it: 1 is done, 13 to 18 failed, anything else keeps it waiting.
    [Fact]
    public void OperationStatus_DoneFailedOrWaiting()
    {
        var contract = (IFactoryDefaultServiceContract)Activator.CreateInstance(Type.GetType("GALRADEX.ER1_0_0.FactoryDefaultsService, HMIContracts"),
            new HMI.Core.IArgument[0], null, null, 0);
        Assert.Equal(FactoryDefaultsOperationStatus.Succeeded, contract.MapOperationStatus(1));
        Assert.All(Enumerable.Range(13, 6), v => Assert.Equal(FactoryDefaultsOperationStatus.Failed, contract.MapOperationStatus(v)));
        Assert.All(new[] { 0 }.Concat(Enumerable.Range(2, 11)), v => Assert.Equal(FactoryDefaultsOperationStatus.InProgress, contract.MapOperationStatus(v)));
    }
}
