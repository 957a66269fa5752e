/*
 * Defines the backup kind and a read-only view of a stored backup file: its location, creation
 * time, header, compatibility result, saved device parameters and a string-to-string category map.
 */
using System;
using System.Collections.Generic;

namespace DeviceBackupService.Contract.ServiceModel
{
    public enum BackupType
    {
        Partial,
        Full
    }

    public interface IBackupFile
    {
        string Path { get; }

        string FileName { get; }

        DateTime CreationDate { get; }

        bool HasCriticalSection { get; }

        IBackupFileHeader Header { get; }

        BackupType BackupType { get; }

        CompatibilityStatus CompatibilityStatus { get; }

        List<IBackupParameter> DeviceParameters { get; }

        Dictionary<string, string> Categories { get; }
    }
}
