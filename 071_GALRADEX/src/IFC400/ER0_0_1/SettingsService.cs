/*
 * Exposes the entry point settings contract, whose one setting, AutoReadMode, is read from
 * Arguments[Offset] as a combo argument over the two AutoReadMode choices. CreateAutoReadMode
 * pairs the argument with an AutoReadMode_FormatInfo container, converting raw values to items and
 * back, and the property caches the result. The IHmiContract constructor binds the contract at
 * offset 0 of the context's arguments. The ISettingsServiceContract members report fixed flags and
 * the same cached argument.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services.Settings.Contract;
using System.Collections.Generic;
using System.Linq;
using TextResources;

namespace IFC400.ER0_0_1
{
  /// <summary>
  /// Settings service for entry points
  /// </summary>
  public partial class SettingsService : ContractBase, ISettingsServiceContract
  {
    public static string ContractId = "HMI.Core.Services.Settings.EntryPointSettings";
    public AutoReadMode_FormatInfo_ItemTypedArgument<int> _AutoReadMode = null;
  }

  public partial class SettingsService
  {
    public int Offset { get; }

    public SettingsService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
      Offset = offset;
    }
    AutoReadMode_FormatInfo_ItemTypedArgument<T> CreateAutoReadMode<T>()
    {
      var enumContainer = new AutoReadMode_FormatInfo<T>("AutoReadMode", Environment, TextResourceManager);
      // Raw to item picks the first choice whose Value equals v by EnumFieldConverter<T>.Equality,
      // giving null when none matches; item to raw converts the item's int Value to T. Both
      // lambdas ignore their first parameter.
      return new AutoReadMode_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
    }
    public AutoReadMode_FormatInfo_ItemTypedArgument<int> AutoReadMode
    {
      get
      {
        return _AutoReadMode ?? (_AutoReadMode = CreateAutoReadMode<int>());
      }
      set
      {
        // Copies only the value, building the argument first if it does not exist yet.
        AutoReadMode.Value = value.Value;
      }
    }
  }

  public partial class SettingsService
  {
    public int StructureLength
    {
      get
      {
        return 1;
      }
    }
    public IEnumerable<IArgument> ClassArguments
    {
      get
      {
        yield return AutoReadMode;
      }
    }

    public IEnumerable<ITextResource> TextResources
    {
      get
      {
        yield break;
      }
    }
  }

  public partial class SettingsService : IHmiContract
  {
    /// <summary>
    /// With offset 0, AutoReadMode reads context.Arguments[0].
    /// </summary>
    public SettingsService(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
    {
    }
    /// <summary>
    /// Is SIL required
    /// </summary>
    public bool IsSILRequired
    {
      get
      {
        return false;
      }
    }
    /// <summary>
    /// Is write lock required
    /// </summary>
    public bool IsWriteLockRequired
    {
      get
      {
        return false;
      }
    }
    public bool CanUIPluginsAllwaysWriteToDeviceInSilSafeOperation => false;
    public bool WarnPossibleMeasurementDataSuspending => true;
    /// <summary>
    /// Created once per instance, and this class never fills it in.
    /// </summary>
    public HMI.Core.Services.CriticalArguments CriticalArguments { get; } = new HMI.Core.Services.CriticalArguments();
    IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> ISettingsServiceContract.AutoReadMode
    {
      get
      {
        return AutoReadMode;
      }
    }
  }
}
