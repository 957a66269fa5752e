namespace IFC400.ER0_0_1
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using HMI.Core;
   using HMI.Core.ContractGeneration;
   using Components.Contract;
   using GenericCalibration.Service.Contract.GDC;
   
   /// <summary>Sensor electrode factor calibration service.</summary>
   public class ElectrodeFactorCalibrationService : ContractBase, IGenericCalibrationServiceContract
   {
      private readonly HMIContracts.IFC400.ER0_0_1.Contracts.GDC.ElectrodeFactorCalibration.Internationalization.ElectrodeFactorCalibrationTexts
         resources;
      
      /// <summary>Service name of the calibration service.</summary>
      public TextResources.ITextResource ServiceName
      {
         get { return resources.ServiceName; }
      }
      
      /// <summary>Current calibration value.</summary>
      public TypedArgument<double> CurrentCalibration
      {
         get { return Gdc_33145_32_SE_SENSOR_EF; }
      }
      
      /// <summary>Method to initiate the electrode factor automatic calibration adjustment.</summary>
      public IComboTypedArgument<int, IStandardComboMember<int>> InitAutomaticCalibration
      {
         get { return Gdc_01161_28_SE_CAL_SENSOR_EF; }
      }
      
      /// <summary>Indicator for a successful calibration.</summary>
      public int CalibrationSucceeded
      {
         // This is the value of the start command argument that the calibration flow treats as a
         // successful run.
         get { return 2; }
      }
      
      /// <summary>Automatic calibration value as temporary holder for the actual calibration value during
      /// calibration.</summary>
      public TypedArgument<double> AutomaticCalibration
      {
         get { return Gdc_01653_28_SE_CAL_SENSOR_EF_VAL; }
      }
      
      /// <summary>Factory (Default) calibration value.</summary>
      public TypedArgument<double> FactoryCalibration
      {
         get { return Gdc_33145_37_SE_SENSOR_EF; }
      }
      
      /// <summary>True if the calibration temperature is supported.</summary>
      public bool IsCalibrationTemperatureSupported
      {
         // Because this is false, CurrentCalibrationTemperature must not be read; its getter
         // throws.
         get { return false; }
      }
      
      /// <summary>Calibration temperature in current calibration unit.</summary>
      public TypedArgument<double> CurrentCalibrationTemperature
      {
         get { throw new NotImplementedException(); }
      }
      
      /// <summary>True if the calibration service requires a target value as input (2-point calibration).</summary>
      public bool IsTargetValueRequired
      {
         get { return true; }
      }
      
      /// <summary>Calibration target.</summary>
      /// <remarks>The unit for target value is the fixed current value unit.</remarks>
      public TypedArgument<double> Target
      {
         get { return Gdc_01159_28_SE_CAL_SENSOR_COND_TARGET; }
      }
      
      /// <summary>True if the calibration service supports logging.</summary>
      public bool IsLogSupported
      {
         // Because this is false, the log properties below must not be read; their getters throw.
         get { return false; }
      }
      
      /// <summary>Device specific calibration log.</summary>
      public TypedArgument<string> CalibrationLog
      {
         get { throw new NotImplementedException(); }
      }
      
      /// <summary>Calibration log at time of factory calibration.</summary>
      public TypedArgument<string> FactoryCalibrationLog
      {
         get { throw new NotImplementedException(); }
      }
      
      /// <summary>Log entry holder of calibration log.</summary>
      public TypedArgument<string> LogEntry
      {
         get { throw new NotImplementedException(); }
      }
      
      /// <summary>True if the availability of the calibration is determined by the expert user mode.</summary>
      public bool IsAvailabilityDeterminedByExpertMode
      {
         get { return true; }
      }
      
      /// <summary>Expert mode value that allows calibration.</summary>
      public int ExpertModeValueAllowingCalibration
      {
         // This is compared with the raw value of ExpertMode, because
         // IsAvailabilityDeterminedByExpertMode returns true.
         get { return 1; }
      }
      
      /// <summary>Expert mode parameter that controls the calibration availability.</summary>
      public IComboTypedArgument<int, IStandardComboMember<int>> ExpertMode
      {
         get { return Gdc_42005_32_Menu_Display; }
      }
      
      /// <summary>True if the availability of the calibration is determined by a parameter.</summary>
      public bool IsAvailabilityDeterminedByParameter
      {
         // Because this is false, the two parameter-based availability members below are not used;
         // their getters throw.
         get { return false; }
      }
      
      /// <summary>Parameter value that allows calibration.</summary>
      public int ParameterValueAllowingCalibration
      {
         get { throw new NotImplementedException(); }
      }
      
      /// <summary>Parameter that controls the calibration availability.</summary>
      public IComboTypedArgument<int, IStandardComboMember<int>> ParameterDeterminingCalibrationAvailability
      {
         get { throw new NotImplementedException(); }
      }
      
      /// <summary>Arguments other arguments of the contract depend on that are needed to resolve and show the
      /// arguments of the contract (e.g. enum extensions that are needed to resolve visibility and content of the
      /// contract arguments).</summary>
      public IEnumerable<IArgument> DependenciesResolvingRequiredArguments
      {
         // No other argument is needed to resolve visibility or content, so the sequence is empty
         // rather than null.
         get { return Enumerable.Empty<IArgument>(); }
      }
      
      /// <summary>Constructor.</summary>
      /// <param name="context">Context providing arguments, environment and text resources.</param>
      public
      ElectrodeFactorCalibrationService(IHmiContractContext context)
         : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
      {
         // The short constructor starts the structure at offset 0 of the context's argument array,
         // so its six arguments are expected at indices 0 to 5.
         this.resources =
            HMIContracts.IFC400.ER0_0_1.Contracts.GDC.ElectrodeFactorCalibration.Internationalization
               .TextResourceManagerExtensions.ElectrodeFactorCalibrationTexts(context.TextResourceManager);
      }
      
      /// <summary>Offset in argument array of service.</summary>
      public int
      Offset { get; }
      
      /// <summary>Constructor.</summary>
      /// <param name="offset">Offset in argument array of structure.</param>
      public
      ElectrodeFactorCalibrationService(IArgument[] arguments, IEnvironment environment,
         TextResources.ITextResourceManager textResourceManager, int offset)
         : base(arguments, environment, textResourceManager)
      {
         // Offset is the index of this structure's first argument in the shared array. Every
         // CreateGdc_ method reads Arguments[Offset + n], so the array needs at least Offset +
         // StructureLength entries.
         Offset = offset;
         this.resources =
            HMIContracts.IFC400.ER0_0_1.Contracts.GDC.ElectrodeFactorCalibration.Internationalization
               .TextResourceManagerExtensions.ElectrodeFactorCalibrationTexts(textResourceManager);
      }
      
      /// <summary>Creates a new instance of type
      /// <see cref="HMI.Core.TypedArgument{HMI.Core.TypedArgumentType.Double}"/>.</summary>
      private TypedArgument<T>
      CreateGdc_33145_32_SE_SENSOR_EF <T>()
      {
         // Slot Offset + 0 is the current electrode factor. The slot order here must match
         // ClassArguments and the device's argument layout.
         return new TypedArgument<T>(Arguments[Offset], TextResourceManager);
      }
      
      public TypedArgument<double>
      _Gdc_33145_32_SE_SENSOR_EF;
      
      /// <summary>Sensor adjustment value.</summary>
      public TypedArgument<double>
      Gdc_33145_32_SE_SENSOR_EF
      {
         get
         {
            // The wrapper is created on first read and then cached, so every later read returns
            // the same instance.
            return _Gdc_33145_32_SE_SENSOR_EF ??
               (_Gdc_33145_32_SE_SENSOR_EF = this.CreateGdc_33145_32_SE_SENSOR_EF<double>());
         }
         
         // The setter copies only the value into the cached wrapper and never replaces it.
         // Assigning before the getter has run throws on the null backing field.
         set { _Gdc_33145_32_SE_SENSOR_EF.Value = value.Value; }
      }
      
      /// <summary>Creates a new instance of type
      /// <see cref="HMI.Core.ContractGeneration.ComboTypedArgument{HMI.Core.TypedArgumentType.Int32,
      /// IFC400.ER0_0_1.Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_Item}"/>.</summary>
      private Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_ItemTypedArgument<T>
      CreateGdc_01161_28_SE_CAL_SENSOR_EF <T>()
      {
         // The enum container lists the allowed combo members for the start command. Its key
         // string must match the resource name of that enumeration.
         var enumContainer =
            new Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo <T>(
               "gdc_01161_28_SE_CAL_SENSOR_EF",
               Environment,
               TextResourceManager);
         // The value at slot Offset + 1 is converted to the member whose Value equals it. If no
         // member equals it, FirstOrDefault yields null. Writing a member converts its Value back
         // to the raw type.
         return new Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_ItemTypedArgument<T>(
            Arguments[Offset + 1],
            TextResourceManager,
            new TypedArgumentConversion<T, Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_Item <T>>(
               (a, v) =>
                     enumContainer.All.FirstOrDefault(
                        e => EnumFieldConverter<T>.Equality((T)v, (int)e.Value))),
            new TypedArgumentConversion<
               Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_Item <T>,
               T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
            enumContainer.All);
      }
      
      public Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_ItemTypedArgument<int>
      _Gdc_01161_28_SE_CAL_SENSOR_EF;
      
      /// <summary>Automatic calibration execution</summary>
      public Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfo_ItemTypedArgument<int>
      Gdc_01161_28_SE_CAL_SENSOR_EF
      {
         get
         {
            return _Gdc_01161_28_SE_CAL_SENSOR_EF ??
               (_Gdc_01161_28_SE_CAL_SENSOR_EF = this.CreateGdc_01161_28_SE_CAL_SENSOR_EF<int>());
         }
         
         // The setter casts to the base TypedArgument<int> so that the raw int is copied rather
         // than the combo member. Like the other setters, it needs the getter to have run first.
         set
         {
            ((TypedArgument<int>)_Gdc_01161_28_SE_CAL_SENSOR_EF).Value = ((TypedArgument<int>)value).Value;
         }
      }
      
      /// <summary>Creates a new instance of type
      /// <see cref="HMI.Core.TypedArgument{HMI.Core.TypedArgumentType.Double}"/>.</summary>
      private TypedArgument<T>
      CreateGdc_01653_28_SE_CAL_SENSOR_EF_VAL <T>()
      {
         // Slot Offset + 2 holds the automatic calibration result while a calibration is running.
         return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
      }
      
      public TypedArgument<double>
      _Gdc_01653_28_SE_CAL_SENSOR_EF_VAL;
      
      /// <summary>Sensor value.</summary>
      public TypedArgument<double>
      Gdc_01653_28_SE_CAL_SENSOR_EF_VAL
      {
         get
         {
            return _Gdc_01653_28_SE_CAL_SENSOR_EF_VAL ??
               (_Gdc_01653_28_SE_CAL_SENSOR_EF_VAL = this.CreateGdc_01653_28_SE_CAL_SENSOR_EF_VAL<double>());
         }
         
         set { _Gdc_01653_28_SE_CAL_SENSOR_EF_VAL.Value = value.Value; }
      }
      
      /// <summary>Creates a new instance of type
      /// <see cref="HMI.Core.TypedArgument{HMI.Core.TypedArgumentType.Double}"/>.</summary>
      private TypedArgument<T>
      CreateGdc_33145_37_SE_SENSOR_EF <T>()
      {
         // Slot Offset + 3 holds the factory default electrode factor.
         return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
      }
      
      public TypedArgument<double>
      _Gdc_33145_37_SE_SENSOR_EF;
      
      /// <summary>Default value for sensor adjustment.</summary>
      public TypedArgument<double>
      Gdc_33145_37_SE_SENSOR_EF
      {
         get
         {
            return _Gdc_33145_37_SE_SENSOR_EF ??
               (_Gdc_33145_37_SE_SENSOR_EF = this.CreateGdc_33145_37_SE_SENSOR_EF<double>());
         }
         
         set { _Gdc_33145_37_SE_SENSOR_EF.Value = value.Value; }
      }
      
      /// <summary>Creates a new instance of type
      /// <see cref="HMI.Core.TypedArgument{HMI.Core.TypedArgumentType.Double}"/>.</summary>
      private TypedArgument<T>
      CreateGdc_01159_28_SE_CAL_SENSOR_COND_TARGET <T>()
      {
         // Slot Offset + 4 holds the target value, which is required because IsTargetValueRequired
         // returns true.
         return new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
      }
      
      public TypedArgument<double>
      _Gdc_01159_28_SE_CAL_SENSOR_COND_TARGET;
      
      /// <summary>Conductivity target value for calibration.</summary>
      public TypedArgument<double>
      Gdc_01159_28_SE_CAL_SENSOR_COND_TARGET
      {
         get
         {
            return _Gdc_01159_28_SE_CAL_SENSOR_COND_TARGET ??
               (_Gdc_01159_28_SE_CAL_SENSOR_COND_TARGET = this.CreateGdc_01159_28_SE_CAL_SENSOR_COND_TARGET
                  <double>());
         }
         
         set { _Gdc_01159_28_SE_CAL_SENSOR_COND_TARGET.Value = value.Value; }
      }
      
      /// <summary>Creates a new instance of type
      /// <see cref="HMI.Core.ContractGeneration.ComboTypedArgument{HMI.Core.TypedArgumentType.Int32,
      /// IFC400.ER0_0_1.Gdc_42005_32_Menu_Display_FormatInfo_Item}"/>.</summary>
      private Gdc_42005_32_Menu_Display_FormatInfo_ItemTypedArgument<T>
      CreateGdc_42005_32_Menu_Display <T>()
      {
         // Same pattern as the start command. Members come from the display menu enumeration, and
         // an unmatched raw value maps to null.
         var enumContainer =
            new Gdc_42005_32_Menu_Display_FormatInfo <T>(
               "gdc_42005_32_Menu_Display",
               Environment,
               TextResourceManager);
         // Slot Offset + 5 is the expert mode parameter. Calibration is offered only while its raw
         // value equals ExpertModeValueAllowingCalibration (1).
         return new Gdc_42005_32_Menu_Display_FormatInfo_ItemTypedArgument<T>(
            Arguments[Offset + 5],
            TextResourceManager,
            new TypedArgumentConversion<T, Gdc_42005_32_Menu_Display_FormatInfo_Item <T>>(
               (a, v) =>
                     enumContainer.All.FirstOrDefault(
                        e => EnumFieldConverter<T>.Equality((T)v, (int)e.Value))),
            new TypedArgumentConversion<
               Gdc_42005_32_Menu_Display_FormatInfo_Item <T>,
               T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
            enumContainer.All);
      }
      
      public Gdc_42005_32_Menu_Display_FormatInfo_ItemTypedArgument<int>
      _Gdc_42005_32_Menu_Display;
      
      /// <summary>Expert mode.</summary>
      public Gdc_42005_32_Menu_Display_FormatInfo_ItemTypedArgument<int>
      Gdc_42005_32_Menu_Display
      {
         get
         {
            return _Gdc_42005_32_Menu_Display ??
               (_Gdc_42005_32_Menu_Display = this.CreateGdc_42005_32_Menu_Display<int>());
         }
         
         set
         {
            ((TypedArgument<int>)_Gdc_42005_32_Menu_Display).Value = ((TypedArgument<int>)value).Value;
         }
      }
      
      public int
      StructureLength
      {
         // This must equal the number of consecutive slots read, from Offset to Offset + 5. A
         // containing structure would use it to place the next structure's offset. For example, a
         // service at offset 10 would use slots 10 to 15.
         get { return 6; }
      }
      
      public IEnumerable<IArgument>
      ClassArguments
      {
         get
         {
            // The yield order follows the slot order from Offset + 0 to Offset + 5. Each yield
            // also creates the wrapper if it has not been created yet.
            yield return Gdc_33145_32_SE_SENSOR_EF;
            yield return Gdc_01161_28_SE_CAL_SENSOR_EF;
            yield return Gdc_01653_28_SE_CAL_SENSOR_EF_VAL;
            yield return Gdc_33145_37_SE_SENSOR_EF;
            yield return Gdc_01159_28_SE_CAL_SENSOR_COND_TARGET;
            yield return Gdc_42005_32_Menu_Display;
         }
      }
      
      /// <summary>
      /// Gets all text resources of this class which derived from <see cref="ITextResource"/>.
      /// </summary>
      public IEnumerable<TextResources.ITextResource>
      TextResources
      {
         // This contract supplies its texts through resources, not through this sequence, so it
         // yields nothing.
         get { yield break; }
      }
      
      /// <summary>
      /// The contract id of the service contract.
      /// </summary>
      public static string
      ContractId = "GenericCalibration.Service.EntryPointElectrodeFactorCalibration";
   }
}
