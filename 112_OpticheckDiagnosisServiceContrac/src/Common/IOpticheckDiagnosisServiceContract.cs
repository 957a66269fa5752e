/*
 * Declares the read-only members a hosting service hands to every service that builds on it: where
 * the database and reports live, the app version, the assemblies holding the tests, device images
 * chosen by source, and two device connection objects.
 */
using DeviceMetaInfo;
using HMI.Base.Communication;
using HMI.Core.Services;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;

namespace OpticheckDiagnosisService.Contract.Common
{
    //The Contract holds properties and other API available to ALL services that use it.
    public interface IOpticheckDiagnosisServiceContract : IServiceHmiContract
    {
        string DatabaseFilePath { get; }

        string ReportFolderPath { get; }

        string AppVersion { get; }

        [SuppressMessage("Design", "CA1819:Properties should not return arrays", Justification = "It's meant to return an array.")]
        Assembly[] TestsAssemblies { get; }

        Stream GetDeviceImage(DeviceImages imagesSource);

        bool KeepBLEConnectionAlive { get; }

        /// <summary>
        /// Both connection members share the IDeviceObject type, so callers tell them apart only by
        /// property name.
        /// </summary>
        IDeviceObject BLEConnection { get; }

        IDeviceObject ConnectionEnsurer { get; }
    }
}
