/*
 * Android implementations of app-wide services. It builds storage paths under the app-specific
 * external files directory and hides the soft keyboard. It runs a settable back-navigation
 * delegate, requests location or Bluetooth runtime permissions depending on the API level, and
 * opens files in another app through a chooser. It can also close the app's task.
 */
using Android.Content;
using Android.OS;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Storage;
using AndroidUri = global::Android.Net.Uri;

namespace OpticheckMobile.Android.DependencyService;

public class PlatformService : IPlatformService
{
    protected const int REQUEST_CHECK_SETTINGS = 1;
    private const string LOGS_FOLDER = "Logs";
    private const string LOG_FILE_FMT = "OpticheckMobileLog_{0}.txt";
    public const string EXPORTS_PATH = "Exports";

    /// <summary>
    /// The trailing separator lets ExportsFolderPath and other callers append names by plain
    /// concatenation.
    /// </summary>
    public string BaseFolderPath => global::Android.App.Application.Context.GetExternalFilesDir("").AbsolutePath + Path.DirectorySeparatorChar;
    public string ExportsFolderPath => BaseFolderPath + EXPORTS_PATH + Path.DirectorySeparatorChar;

    public void HideKeyboard()
    {
        var activity = Microsoft.Maui.ApplicationModel.Platform.CurrentActivity;
        var inputMethodManager = activity?.GetSystemService(Context.InputMethodService) as global::Android.Views.InputMethods.InputMethodManager;
        if (inputMethodManager is not null && activity is not null)
        {
            inputMethodManager.HideSoftInputFromWindow(activity.CurrentFocus?.WindowToken, 0);
            activity.Window.DecorView.ClearFocus();
        }
    }

    /// <summary>
    /// Set by the caller; MoveBack does nothing while it is null.
    /// </summary>
    public Action BackAction { get; set; }


    public void MoveBack()
    {
        BackAction?.Invoke();
    }

    #region BLE Permissions


    public async Task<bool> RequestLocationPermissions()
    {
        // Location is only requested on API 23 through 30. Below 23, permissions are granted at
        // install time, and from 31 up RequestBluetoothPermissions asks for the newer scan and
        // connect permissions instead.
        if (!OperatingSystem.IsAndroidVersionAtLeast(23) || OperatingSystem.IsAndroidVersionAtLeast(31))
        {
            return true;
        }

        if (await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>() == PermissionStatus.Granted)
        {
            return true;
        }

        return await Permissions.RequestAsync<Permissions.LocationWhenInUse>() == PermissionStatus.Granted;
    }

    /// <summary>
    /// Bluetooth permissions are different based res. on Android 31+ (BLUETOOTH_CONNECT + BLUETOOTH_SCAN) and below (BLUETOOTH + BLUETOOTH_ADMIN).
    /// </summary>
    /// <returns></returns>
    public async Task<bool> RequestBluetoothPermissions()
    {
        // Below API 31 this returns true without a runtime request; the scan and connect
        // permissions in BLEPermission are only asked for on 31 and up.
        if (!OperatingSystem.IsAndroidVersionAtLeast(31))
        {
            return true;
        }
        
        if (await Permissions.CheckStatusAsync<BLEPermission>() == PermissionStatus.Granted)
        {
            return true;
        }

        var status = await Permissions.RequestAsync<BLEPermission>();

        if (status != PermissionStatus.Granted)
        {
            return false;
        }

        return true;
    }

    #endregion BLE Permissions

    #region File System

    public string GetLogFilePath()
    {
        // Each day gets its own file, named OpticheckMobileLog_ followed by the eight-digit
        // yyyyMMdd stamp of today, inside the Logs folder.
        return Path.Combine(BaseFolderPath, LOGS_FOLDER, string.Format(LOG_FILE_FMT, DateTime.Today.ToString("yyyyMMdd")));
    }

    public void NotifyOnFileLifecyleChanged(FileLifecycleChangeEvent changeEvent, string filePath)
    {
        // The change event is ignored; every change just makes the media scanner index the path so
        // other apps and USB hosts can see the file.
        global::Android.Media.MediaScannerConnection.ScanFile(global::Android.App.Application.Context, new string[] { filePath }, null, null);
    }

    public Task OpenFile(OpenFileRequest request)
    {

        var fileUri = GetShareableFileUri(request.File);

        var intent = new Intent(Intent.ActionView);
        intent.SetDataAndType(fileUri, request.File.ContentType);
        // The read grant lets the receiving app open the content URI without holding storage
        // permissions itself.
        intent.SetFlags(ActivityFlags.GrantReadUriPermission);

        var chooserIntent = Intent.CreateChooser(intent, request.Title ?? string.Empty);
        // NewTask is needed because the chooser is started from the application context rather
        // than from an activity.
        chooserIntent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop);

        Microsoft.Maui.ApplicationModel.Platform.AppContext.StartActivity(chooserIntent);

        return Task.CompletedTask;
    }

    internal static AndroidUri GetShareableFileUri(FileBase file)
    {
        var javaFile = new Java.IO.File(file.FullPath);

        if (OperatingSystem.IsAndroidVersionAtLeast(24))
        {
            var packageName = Microsoft.Maui.ApplicationModel.Platform.AppContext.PackageName;
            var providerAuthority = $"{packageName}.fileProvider";

            return FileProvider.GetUriForFile(Microsoft.Maui.ApplicationModel.Platform.AppContext, providerAuthority, javaFile);
        }

        return AndroidUri.FromFile(javaFile);
    }

    #endregion File System

    /// <summary>
    /// Declares BLUETOOTH_SCAN and BLUETOOTH_CONNECT as runtime permissions so the MAUI permission
    /// API can check and request them together.
    /// </summary>
    internal class BLEPermission : Microsoft.Maui.ApplicationModel.Permissions.BasePlatformPermission
    {
        public override (string androidPermission, bool isRuntime)[] RequiredPermissions
        {
            get
            {
                var results = new List<(string androidPermission, bool isRuntime)>();

                results.Add((global::Android.Manifest.Permission.BluetoothScan, true));
                results.Add((global::Android.Manifest.Permission.BluetoothConnect, true));
                
                return results.ToArray();
            }
        }
    }

    public void CloseApplication()
    {
        // Finishes the current activity and every activity below it in the same task.
        Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.FinishAffinity();
    }
}
