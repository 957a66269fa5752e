/*
 * Provides Android implementations of app-wide actions: hiding the keyboard, going back, checking
 * location permission, building file paths in the app's external files folder, registering files
 * with the media scanner and closing the app. Most actions work on the activity currently tracked
 * by CrossCurrentActivity.
 */
using System;
using System.IO;
using System.Threading.Tasks;

using Android.App;
using Android.OS;
using Android.Media;
using Android.Views;
using Android.Content;
using Android.Views.InputMethods;

using HMI.Controls.Xamarin.Services;

using Xamarin.Essentials;

using Plugin.CurrentActivity;

namespace MIRETO.Android.DependencyService
{
    public class PlatformService : IPlatformService
    {
        public const string MIRETO_FOLDER = "OpticheckMobile";

        public const string EXPORTS_PATH = "Exports";

        protected const int REQUEST_CHECK_SETTINGS = 1;

        const string LOGS_FOLDER = "Logs";

        const string LOG_FILE_FMT = "OpticheckMobileLog_{0}.txt";

        /// <summary>
        /// GetExternalFilesDir with an empty type gives the root of the app-specific external
        /// folder, and the trailing separator lets subfolder names be appended directly.
        /// </summary>
        public string BaseFolderPath => global::Android.App.Application.Context.GetExternalFilesDir("").AbsolutePath + Path.DirectorySeparatorChar;
        public string ExportsFolderPath => BaseFolderPath + EXPORTS_PATH + Path.DirectorySeparatorChar;

        public PlatformService()
        {
        }

        public void HideKeyboard()
        {
            var activity = CrossCurrentActivity.Current.Activity;

            var imeManager = activity.GetSystemService(Context.InputMethodService) as InputMethodManager;

            if (imeManager != null && activity != null)
            {
                var windowToken = activity.CurrentFocus?.WindowToken;

                imeManager.HideSoftInputFromWindow(windowToken, 0);

                var decor = activity.Window.DecorView;

                decor.ClearFocus();
            }
        }

        public Action BackAction { get; set; }

        public void MoveBack()
        {
            CrossCurrentActivity.Current.Activity.OnBackPressed();
        }

        public async Task<bool> RequestLocationEnable()
        {
            bool result = false;

            // Before API 23, permissions are granted at install time, so no runtime check is made.
            if ((int)Build.VERSION.SdkInt >= 23)
            {
                // Only the current status is read, and the user is never prompted here.
                if (await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>() == PermissionStatus.Granted)
                {
                    result = true;
                }
            }
            else
            {
                result = true;
            }

            return result;
        }

        public string GetLogFilePath()
        {
            // Produces BaseFolderPath/Logs/OpticheckMobileLog_ followed by the date as yyyyMMdd
            // and .txt, so each calendar day gets its own file. The folder is not created here.
            return Path.Combine(Path.Combine(BaseFolderPath, LOGS_FOLDER), string.Format(LOG_FILE_FMT, DateTime.Today.ToString("yyyyMMdd")));
        }

        public void NotifyOnFileLifecyleChanged(FileLifecycleChangeEvent changeEvent, string filePath)
        {
            // The event kind is ignored, and every change triggers a scan so the media store picks
            // up the file's current state.
            MediaScannerConnection.ScanFile(global::Android.App.Application.Context, new string[] { filePath }, null, null);
        }

        public void CloseApplication()
        {
            // FinishAffinity finishes this activity and every activity below it in the task that
            // shares its affinity.
            CrossCurrentActivity.Current.Activity.FinishAffinity();
        }

    }
}
