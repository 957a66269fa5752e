/*
 * Describes which service providers make up a report, using ten slots of the shared argument array
 * from Offset: nine typed service arguments at indices 0 to 8 and a HeaderProvider structure
 * starting at 9. Each member is created lazily and cached. ClassArguments yields the nine service
 * arguments, then the header's arguments. ReportContentProviderIds turns that sequence into
 * distinct string values, while ReportHeaderProviderId takes only the header's first argument
 * value. Because content ids come from ClassArguments, they include header values too.
 */
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services.Reporting.Contract;
using TextResources;

namespace MFC400S.ER2_0_2
{
  public class ReportingService : ContractBase, IReportingServiceContract
  {
    /// <summary>
    /// Static identifier shared by all instances.
    /// </summary>
    public static string ContractId = "HMI.Core.Services.Reporting.EntryPointReporting";

    public ReportingService(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0) { }

    public int Offset { get; }
    /// <summary>
    /// Created once per instance by the property initializer, before the constructor body runs;
    /// nothing else in this class fills it.
    /// </summary>
    public HMI.Core.Services.CriticalArguments CriticalArguments { get; } = new HMI.Core.Services.CriticalArguments();
    public ReportingService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
      Offset = offset;
    }
    #region Struct properties
    public TypedArgument<DeviceIdentificationService> _DeviceIdentificationService;
    /// <summary>
    /// The first get builds the argument from Offset + 0 and caches it; set copies only Value into
    /// that cached argument.
    /// </summary>
    public TypedArgument<DeviceIdentificationService> DeviceIdentificationService { get => _DeviceIdentificationService ?? (_DeviceIdentificationService = this.CreateDeviceIdentificationService<DeviceIdentificationService>()); set => _DeviceIdentificationService.Value = value.Value; }
    public TypedArgument<NE107Service> _NE107Service;
    public TypedArgument<NE107Service> NE107Service { get => _NE107Service ?? (_NE107Service = this.CreateNE107Service<NE107Service>()); set => _NE107Service.Value = value.Value; }
    public TypedArgument<CurrentOutputService> _CurrentOutputService;
    public TypedArgument<CurrentOutputService> CurrentOutputService { get => _CurrentOutputService ?? (_CurrentOutputService = this.CreateCurrentOutputService<CurrentOutputService>()); set => _CurrentOutputService.Value = value.Value; }
    public TypedArgument<ZeroCalibrationService> _ZeroCalibrationService;
    public TypedArgument<ZeroCalibrationService> ZeroCalibrationService { get => _ZeroCalibrationService ?? (_ZeroCalibrationService = this.CreateZeroCalibrationService<ZeroCalibrationService>()); set => _ZeroCalibrationService.Value = value.Value; }
    public TypedArgument<DensityCalibrationService> _DensityCalibrationService;
    public TypedArgument<DensityCalibrationService> DensityCalibrationService { get => _DensityCalibrationService ?? (_DensityCalibrationService = this.CreateDensityCalibrationService<DensityCalibrationService>()); set => _DensityCalibrationService.Value = value.Value; }
    public TypedArgument<EGDService> _EGDService;
    public TypedArgument<EGDService> EGDService { get => _EGDService ?? (_EGDService = this.CreateEGDService<EGDService>()); set => _EGDService.Value = value.Value; }
    public TypedArgument<EventLogService> _EventLogService;
    public TypedArgument<EventLogService> EventLogService { get => _EventLogService ?? (_EventLogService = this.CreateEventLogService<EventLogService>()); set => _EventLogService.Value = value.Value; }
    public TypedArgument<ChangeLogService> _ChangeLogService;
    public TypedArgument<ChangeLogService> ChangeLogService { get => _ChangeLogService ?? (_ChangeLogService = this.CreateChangeLogService<ChangeLogService>()); set => _ChangeLogService.Value = value.Value; }
    public TypedArgument<MeasurementsService> _MeasurementsService;
    public TypedArgument<MeasurementsService> MeasurementsService { get => _MeasurementsService ?? (_MeasurementsService = this.CreateMeasurementsService<MeasurementsService>()); set => _MeasurementsService.Value = value.Value; }
    public HeaderProvider _HeaderProvider;
    /// <summary>
    /// Nested structure starting at Offset + 9, right after the nine service slots; it shares this
    /// contract's arguments, environment and text resources.
    /// </summary>
    public HeaderProvider HeaderProvider => _HeaderProvider ?? (_HeaderProvider = new HeaderProvider(Arguments, Environment, TextResourceManager, Offset + 9));
    #endregion Struct properties
    private TypedArgument<T> CreateDeviceIdentificationService<T>()
    {
      // Indices run 0 through 8 in declaration order, the same order ClassArguments uses.
      var value = new TypedArgument<T>(this.Arguments[Offset + 0], this.TextResourceManager);
      return value;
    }
    private TypedArgument<T> CreateNE107Service<T>()
    {
      var value = new TypedArgument<T>(this.Arguments[Offset + 1], this.TextResourceManager);
      return value;
    }
    private TypedArgument<T> CreateCurrentOutputService<T>()
    {
      var value = new TypedArgument<T>(this.Arguments[Offset + 2], this.TextResourceManager);
      return value;
    }
    private TypedArgument<T> CreateZeroCalibrationService<T>()
    {
      var value = new TypedArgument<T>(this.Arguments[Offset + 3], this.TextResourceManager);
      return value;
    }
    private TypedArgument<T> CreateDensityCalibrationService<T>()
    {
      var value = new TypedArgument<T>(this.Arguments[Offset + 4], this.TextResourceManager);
      return value;
    }
    private TypedArgument<T> CreateEGDService<T>()
    {
      var value = new TypedArgument<T>(this.Arguments[Offset + 5], this.TextResourceManager);
      return value;
    }
    private TypedArgument<T> CreateEventLogService<T>()
    {
      var value = new TypedArgument<T>(this.Arguments[Offset + 6], this.TextResourceManager);
      return value;
    }
    private TypedArgument<T> CreateChangeLogService<T>()
    {
      var value = new TypedArgument<T>(this.Arguments[Offset + 7], this.TextResourceManager);
      return value;
    }
    private TypedArgument<T> CreateMeasurementsService<T>()
    {
      var value = new TypedArgument<T>(this.Arguments[Offset + 8], this.TextResourceManager);
      return value;
    }
    /// <summary>
    /// A new empty list on each read: no overview parameters are offered.
    /// </summary>
    public IEnumerable<IArgument> OverviewDeviceParameters => new List<IArgument>();
    /// <summary>
    /// Value of the header's first argument, or null when the header has no arguments.
    /// </summary>
    public string ReportHeaderProviderId => this.HeaderProvider.ClassArguments.FirstOrDefault()?.Value;
    /// <summary>
    /// Distinct keeps the first occurrence of each value in ClassArguments order, so repeated
    /// services collapse. Example: values A, B, A give A, B.
    /// </summary>
    public IEnumerable<string> ReportContentProviderIds => this.ClassArguments.Select((IArgument arg) => arg.Value).Distinct();

    /// <summary>
    /// Ten slots: nine services plus the header starting at index 9.
    /// </summary>
    public int StructureLength => 10;
    public IEnumerable<HMI.Core.IArgument> ClassArguments
    {
      get
      {
        // Services first, in index order 0 to 8.
        yield return DeviceIdentificationService; yield return NE107Service; yield return CurrentOutputService; yield return ZeroCalibrationService; yield return DensityCalibrationService; yield return EGDService; yield return EventLogService; yield return ChangeLogService; yield return MeasurementsService;
        // Each header argument then follows the services.
        foreach (var arg in this.HeaderProvider.ClassArguments) { yield return arg; }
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
