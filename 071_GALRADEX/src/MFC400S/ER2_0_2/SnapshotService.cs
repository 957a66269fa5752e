/*
 * Lists the services whose data goes into a device snapshot, using nine consecutive entries of the
 * shared argument array starting at Offset. Each service argument is created lazily on first read
 * and cached. Services maps ClassArguments to their string values in index order. The context
 * constructor also resolves the platform service from the IoC container and stores its base folder
 * path as PathToKey; the offset constructor leaves it unset.
 */
using System.Collections.Generic;
using System.Linq;
using DeviceSnapshotService.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.IoCContainer;
using HMI.Runtime.Mobile.Services;
using TextResources;

namespace MFC400S.ER2_0_2
{
  public class SnapshotService : ContractBase, IDeviceSnapshotContract
  {
    public static string ContractId = "DeviceSnapshotService.EntryPoint";

    /// <summary>
    /// Constant true, independent of any argument.
    /// </summary>
    public bool IncludeSetupData => true;
    /// <summary>
    /// Unlike ReportingService, no Distinct is applied, so repeated values are kept, in index order
    /// 0 to 8.
    /// </summary>
    public IEnumerable<string> Services => this.ClassArguments.Select(arg => arg.Value);

    /// <summary>
    /// Base initialization and the Offset assignment run first through the chained constructor;
    /// PathToKey is set afterwards.
    /// </summary>
    public SnapshotService(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
    {
      PathToKey = context.IoCContainer.Resolve<IPlatformService>().BaseFolderPath;
    }

    /// <summary>
    /// Remains null when the four-argument constructor is used directly.
    /// </summary>
    public string PathToKey { get; private set; }

    public int Offset { get; }
    public SnapshotService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
      Offset = offset;
    }
    #region Struct properties
    public TypedArgument<DeviceIdentificationService> _DeviceIdentificationService;
    /// <summary>
    /// The getter caches on first read; the setter copies Value into the cached argument.
    /// </summary>
    public TypedArgument<DeviceIdentificationService> DeviceIdentificationService { get => _DeviceIdentificationService ?? (_DeviceIdentificationService = this.CreateDeviceIdentificationService<DeviceIdentificationService>()); set => _DeviceIdentificationService.Value = value.Value; }
    public TypedArgument<MeasurementsService> _MeasurementsService;
    public TypedArgument<MeasurementsService> MeasurementsService { get => _MeasurementsService ?? (_MeasurementsService = this.CreateMeasurementsService<MeasurementsService>()); set => _MeasurementsService.Value = value.Value; }
    public TypedArgument<NE107Service> _NE107Service;
    public TypedArgument<NE107Service> NE107Service { get => _NE107Service ?? (_NE107Service = this.CreateNE107Service<NE107Service>()); set => _NE107Service.Value = value.Value; }
    public TypedArgument<EventLogService> _EventLogService;
    public TypedArgument<EventLogService> EventLogService { get => _EventLogService ?? (_EventLogService = this.CreateEventLogService<EventLogService>()); set => _EventLogService.Value = value.Value; }
    public TypedArgument<ZeroCalibrationService> _ZeroCalibrationService;
    public TypedArgument<ZeroCalibrationService> ZeroCalibrationService { get => _ZeroCalibrationService ?? (_ZeroCalibrationService = this.CreateZeroCalibrationService<ZeroCalibrationService>()); set => _ZeroCalibrationService.Value = value.Value; }
    public TypedArgument<EGDService> _EGDService;
    public TypedArgument<EGDService> EGDService { get => _EGDService ?? (_EGDService = this.CreateEGDService<EGDService>()); set => _EGDService.Value = value.Value; }
    public TypedArgument<DensityCalibrationService> _DensityCalibrationService;
    public TypedArgument<DensityCalibrationService> DensityCalibrationService { get => _DensityCalibrationService ?? (_DensityCalibrationService = this.CreateDensityCalibrationService<DensityCalibrationService>()); set => _DensityCalibrationService.Value = value.Value; }
    public TypedArgument<ChangeLogService> _ChangeLogService;
    public TypedArgument<ChangeLogService> ChangeLogService { get => _ChangeLogService ?? (_ChangeLogService = this.CreateChangeLogService<ChangeLogService>()); set => _ChangeLogService.Value = value.Value; }
    public TypedArgument<ModelInfoService> _ModelInfoService;
    public TypedArgument<ModelInfoService> ModelInfoService { get => _ModelInfoService ?? (_ModelInfoService = this.CreateModelInfoService<ModelInfoService>()); set => _ModelInfoService.Value = value.Value; }
    #endregion Struct properties
    private TypedArgument<T> CreateDeviceIdentificationService<T>()
    {
      // The index order differs from ReportingService: measurements sits at index 1 and model info
      // at 8.
      var value = new TypedArgument<T>(this.Arguments[Offset + 0], this.TextResourceManager);
      return value;
    }
    private TypedArgument<T> CreateMeasurementsService<T>()
    {
      var value = new TypedArgument<T>(this.Arguments[Offset + 1], this.TextResourceManager);
      return value;
    }
    private TypedArgument<T> CreateNE107Service<T>()
    {
      var value = new TypedArgument<T>(this.Arguments[Offset + 2], this.TextResourceManager);
      return value;
    }
    private TypedArgument<T> CreateEventLogService<T>()
    {
      var value = new TypedArgument<T>(this.Arguments[Offset + 3], this.TextResourceManager);
      return value;
    }
    private TypedArgument<T> CreateZeroCalibrationService<T>()
    {
      var value = new TypedArgument<T>(this.Arguments[Offset + 4], this.TextResourceManager);
      return value;
    }
    private TypedArgument<T> CreateEGDService<T>()
    {
      var value = new TypedArgument<T>(this.Arguments[Offset + 5], this.TextResourceManager);
      return value;
    }
    private TypedArgument<T> CreateDensityCalibrationService<T>()
    {
      var value = new TypedArgument<T>(this.Arguments[Offset + 6], this.TextResourceManager);
      return value;
    }
    private TypedArgument<T> CreateChangeLogService<T>()
    {
      var value = new TypedArgument<T>(this.Arguments[Offset + 7], this.TextResourceManager);
      return value;
    }
    private TypedArgument<T> CreateModelInfoService<T>()
    {
      var value = new TypedArgument<T>(this.Arguments[Offset + 8], this.TextResourceManager);
      return value;
    }

    /// <summary>
    /// Nine slots, indices 0 to 8, with no nested structure.
    /// </summary>
    public int StructureLength => 9;
    public IEnumerable<HMI.Core.IArgument> ClassArguments
    {
      get
      {
        // Yields in index order, which is the order Services reports.
        yield return DeviceIdentificationService; yield return MeasurementsService; yield return NE107Service; yield return EventLogService; yield return ZeroCalibrationService; yield return EGDService; yield return DensityCalibrationService; yield return ChangeLogService; yield return ModelInfoService;
      }
    }
    public IEnumerable<TextResources.ITextResource> TextResources
    {
      get
      {
        // No text resources.
        yield break;
      }
    }
  }
}
