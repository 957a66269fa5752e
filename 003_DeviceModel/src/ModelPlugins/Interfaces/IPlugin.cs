/*
 * Describes a plugin by assembly name and full name, plus the model items passed as its arguments.
 */
using DeviceModel.GenericDeviceModel.Interfaces;
using System.Collections.Generic;

namespace DeviceModel.ModelPlugins.Interfaces
{
    public interface IPlugin
    {
        string AssemblyName { get; }

        string FullName { get; }

        IEnumerable<IBasicModelItem> ArgumentList { get; }
    }
}
