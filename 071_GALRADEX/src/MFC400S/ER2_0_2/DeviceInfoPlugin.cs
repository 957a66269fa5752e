/*
 * Exposes four measurement structures (mass flow, volume flow, density, velocity) to the device
 * info page, all cut from one flat argument array. Each structure is built lazily on first access
 * from the shared Arguments, Environment and TextResourceManager. Each one starts at Offset plus a
 * fixed step of 5. ClassArguments and AllMeasurementStructures walk the structures in the same
 * fixed order, and MeasurementsIDs is derived from the latter, so reading either creates all four.
 */
using DeviceInfo.Plugin.Mobile.Contract;

using HMI.Core;
using HMI.Core.ContractGeneration;

using System.Collections.Generic;
using System.Linq;

using TextResources;


namespace MFC400S.ER2_0_2
{
  public class DeviceInfoPlugin : ContractBase, IDeviceInfoContract
  {
    /// <summary>
    /// Identifier string published by the class; as a non-readonly static field it is shared by all
    /// instances.
    /// </summary>
    public static string ContractId = "DeviceInfo.UI.Xamarin.EntryPoint";

    public ITextTable TextTable { get; private set; }

    /// <summary>
    /// Projects each structure's CommunicationId to a string in AllMeasurementStructures order,
    /// producing a new array on every read.
    /// </summary>
    public string[] MeasurementsIDs => AllMeasurementStructures.Select(measurement => measurement.Value.CommunicationId.ToString()).ToArray();

    /// <summary>
    /// This device offers no quick action on the device info page.
    /// </summary>
    public ITextResource QuickActionPluginName => null;

    /// <summary>
    /// No navigation target either, matching the null plugin name above.
    /// </summary>
    public PluginNavigationID QuickActionPluginID => null;

    /// <summary>
    /// Context-based entry point; the layout starts at index 0 of the context's argument array.
    /// </summary>
    public DeviceInfoPlugin(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0) { }

    public int Offset { get; }
    /// <summary>
    /// Offset lets this layout sit inside a larger argument array; every structure index below is
    /// relative to it.
    /// </summary>
    public DeviceInfoPlugin(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
      Offset = offset;
    }
    #region Struct properties
    public MeasurementStruct _MassFlow_Struct;
    /// <summary>
    /// With Offset 0 this structure starts at argument 0; the following ones start at 5, 10 and 15.
    /// </summary>
    public MeasurementStruct MassFlow_Struct => _MassFlow_Struct ?? (_MassFlow_Struct = new MeasurementStruct(Arguments, Environment, TextResourceManager, Offset + 0));
    public MeasurementStruct _VolumeFlow_Struct;
    public MeasurementStruct VolumeFlow_Struct => _VolumeFlow_Struct ?? (_VolumeFlow_Struct = new MeasurementStruct(Arguments, Environment, TextResourceManager, Offset + 5));
    public MeasurementStruct _Density_Struct;
    public MeasurementStruct Density_Struct => _Density_Struct ?? (_Density_Struct = new MeasurementStruct(Arguments, Environment, TextResourceManager, Offset + 10));
    public MeasurementStruct _Velocity_Struct;
    public MeasurementStruct Velocity_Struct => _Velocity_Struct ?? (_Velocity_Struct = new MeasurementStruct(Arguments, Environment, TextResourceManager, Offset + 15));
    #endregion Struct properties

    /// <summary>
    /// Four structures spaced 5 apart span 20 argument slots from Offset.
    /// </summary>
    public int StructureLength => 20;
    public IEnumerable<HMI.Core.IArgument> ClassArguments
    {
      get
      {
        // Concatenates the arguments of all four structures in declaration order; the iterator
        // runs lazily, so each structure is created only when enumeration reaches it.
        foreach (var arg in MassFlow_Struct.ClassArguments) { yield return arg; }
        foreach (var arg in VolumeFlow_Struct.ClassArguments) { yield return arg; }
        foreach (var arg in Density_Struct.ClassArguments) { yield return arg; }
        foreach (var arg in Velocity_Struct.ClassArguments) { yield return arg; }
      }
    }
    public IEnumerable<TextResources.ITextResource> TextResources
    {
      get
      {
        // No text resources are contributed; the sequence is empty.
        yield break;
      }
    }
    public System.Collections.Generic.IEnumerable<MeasurementStruct> AllMeasurementStructures
    {
      get
      {
        yield return MassFlow_Struct;
        yield return VolumeFlow_Struct;
        yield return Density_Struct;
        yield return Velocity_Struct;
      }
    }
  }
}
