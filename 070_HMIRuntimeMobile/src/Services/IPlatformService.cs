/*
 * Platform hooks for closing the app, folder paths, the keyboard and back handling, Bluetooth and
 * location permission requests, the log file path, file-change notifications and opening files.
 */
using Microsoft.Maui.ApplicationModel;

namespace HMI.Runtime.Mobile.Services;

public enum FileLifecycleChangeEvent
{
    Created,
    Updated,
    Deleted
}

public interface IPlatformService
{
    void CloseApplication();

    string BaseFolderPath { get; }
    string ExportsFolderPath { get; }

    void HideKeyboard();

    Action BackAction { get; set; }
    void MoveBack();

    Task<bool> RequestBluetoothPermissions();

    Task<bool> RequestLocationPermissions();

    string GetLogFilePath();

    void NotifyOnFileLifecyleChanged(FileLifecycleChangeEvent changeEvent, string filePath);

    Task OpenFile(OpenFileRequest request);
}
