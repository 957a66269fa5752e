/*
 * Runs density calibration on a device by reading and writing contract arguments through the
 * device-communication layer and turning each request status into an OperationResult. Reads fill
 * the contract argument objects, and callers then take values from those objects, so every getter
 * reads before it builds its result. RunCalibration either copies the stored factory calibration
 * back or writes the type, product and optional reference density, then checks the device's
 * calibration state. Both paths write through ReadAndWriteArgumentAsync, which reads an argument
 * and writes the same argument back. Snapshot and report output reuse the density and date reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Communication.Extensions;
using Components.Contract;
using DensityCalibrationService.Contract.GDC;
using DensityCalibrationService.Contract.ServiceModel;
using DensityCalibrationService.Internationalization;
using DensityCalibrationService.Model;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Utils;
using TextResources;

namespace DensityCalibrationService
{
   internal class CalibrationService : Service<IDensityCalibrationContract>, IDensityCalibrationService, IService
   {
      private readonly Translations translations;
      private readonly IDeviceCommunication deviceCommunication;
      private readonly IServiceManager serviceManager;
      private readonly IServiceContainer serviceContainer;
      /// <summary>
      /// Starts empty so Products is never null, even when the contract offers no product combo
      /// values.
      /// </summary>
      private IEnumerable<IProductType> products = Enumerable.Empty<IProductType>();
      public CalibrationService(IServiceContainer container, IContext context)
            : base(context)
         {
            // The product list is built once here, so Products does not change with later reads of
            // the ProductType argument.
            this.serviceManager = context.IoCContainer.Resolve<IServiceManager>();
            this.serviceContainer = container;
            this.deviceCommunication = context.DeviceAccess.DeviceCommunication;
            this.translations = base.Context.TextResourceManager.Translations();
            this.InitializeProducts();
         }
      
      private void InitializeProducts()
      {
         // Each combo member becomes one ProductType: Value maps to Id, Name to Label and Help to
         // Description. If AllValues is null, Products keeps its empty default.
         var comboValues = base.Contract.ProductType.AllValues;
         var productList = new List<ProductType>();
         if(comboValues != null)
         {
            foreach(var comboValue in comboValues)
            {
               var product = new ProductType
               {
                  Id = comboValue.Value,
                  Label = comboValue.Name,
                  Description = comboValue.Help
               };
               productList.Add(product);
            }
            Products = productList;
         }
      }
      
      public IEnumerable<IProductType> Products
      {
         get
         {
            return products;
         }
         private set
         {
            products = value;
         }
      }
      
      /// <summary>
      /// Returns true only when the requested type is IDensityCalibrationService itself.
      /// </summary>
      public override bool RequiresLock(Type serviceType)
      {
         return serviceType == typeof(IDensityCalibrationService);
      }
      
      public async Task<(OperationResult, ITextResource)> GetCurrentDensityCalibraitonMode()
      {
         // On success the mode is given as the name of the combo member the device returned. On
         // failure the text is null.
         var status = await this.deviceCommunication.ReadAsync(new IArgument[]{Contract.CurrentDensityMode}, 0, Id, ActiveTransactionIds, false).ConfigureAwait(continueOnCapturedContext: false);
         var result = new OperationResult(status);
         if(!result.IsSuccess)
         {
            this.Logger.Error("Failed to read current density calibration mode. {OperationResult}");
            return (result, null);
         }
         return (result, Contract.CurrentDensityMode.ValueAsCombo.Name);
      }
      
      public async Task<OperationResult> SetFactoryDensityCalibrationMode()
      {
         // Sets the value on the argument before writing, because the write sends whatever value
         // the argument currently holds.
         Contract.CurrentDensityMode.Value = Contract.FactoryDensityCalibrationMode;
         var status = await this.deviceCommunication.WriteAsync(new IArgument[]{Contract.CurrentDensityMode}, Id, ActiveTransactionIds, false).ConfigureAwait(continueOnCapturedContext: false);
         return (new OperationResult(status));
      }
      
      public async Task<(OperationResult, ICalibrationData)> GetCurrentCalibrationValues()
      {
         // Dependency arguments are read first, and only when there are any. A non-success status
         // stops here and returns that status with null data.
         if(Contract.DependenciesResolvingRequiredArguments.Count() > 0)
         {
            var dependencyStatus = await this.deviceCommunication.ReadAsync(Contract.DependenciesResolvingRequiredArguments, 0, Id, ActiveTransactionIds, false).ConfigureAwait(continueOnCapturedContext: false);
            if(dependencyStatus != RequestStatus.Success)
            {
               this.Logger.Error("Failed to read some calibration dependencies. {OperationResult}");
               return (new OperationResult(dependencyStatus), null);
            }
         }
         var status = await this.deviceCommunication.ReadAsync(new IArgument[]{Contract.FirstPointDensity, Contract.SecondPointDensity, Contract.LastCalibrationDate}, 0, Id, ActiveTransactionIds, false).ConfigureAwait(continueOnCapturedContext: false);
         var result = new OperationResult(status);
         ICalibrationData data = null;
         if(result.IsSuccess)
         {
            // The data keeps the contract argument objects themselves, not copies of their values,
            // so a later read of those arguments shows through it. Only the date is taken as a
            // display string at this point.
            data = new CalibrationData
            {
               FirstPointValue = Contract.FirstPointDensity, SecondPointValue = Contract.SecondPointDensity, Date = Contract.LastCalibrationDate.DisplayValue
            };
         }
         else
         {
            this.Logger.Error("Failed to read some attributes from calibration service. {OperationResult}");
         }
         return (result, data);
      }
      
      public async Task<(OperationResult, IEnumerable<DensityCalibrationFactor>)> GetFactoryValues()
      {
         // All eight factory factor arguments are read in one request, so a single failure fails
         // the whole read.
         var status = await this.deviceCommunication.ReadAsync(new IArgument[]{Contract.FactoryDCF1, Contract.FactoryDCF2, Contract.FactoryDCF3, Contract.FactoryDCF4, Contract.FactoryDCF5, Contract.FactoryDCF6, Contract.FactoryDCF7, Contract.FactoryDCF8}, 0, Id, ActiveTransactionIds, false).ConfigureAwait(continueOnCapturedContext: false);
         var result = new OperationResult(status);
         List<DensityCalibrationFactor> factors = null;
         if(result.IsSuccess)
         {
            factors = new List<DensityCalibrationFactor>();
            // One factor per argument, in order 1 to 8, each taking that argument's label and
            // value. On failure the list stays null.
            factors.AddRange(new DensityCalibrationFactor[]{new DensityCalibrationFactor{Label = Contract.FactoryDCF1.Label, Value = Contract.FactoryDCF1.Value}, new DensityCalibrationFactor{Label = Contract.FactoryDCF2.Label, Value = Contract.FactoryDCF2.Value}, new DensityCalibrationFactor{Label = Contract.FactoryDCF3.Label, Value = Contract.FactoryDCF3.Value}, new DensityCalibrationFactor{Label = Contract.FactoryDCF4.Label, Value = Contract.FactoryDCF4.Value}, new DensityCalibrationFactor{Label = Contract.FactoryDCF5.Label, Value = Contract.FactoryDCF5.Value}, new DensityCalibrationFactor{Label = Contract.FactoryDCF6.Label, Value = Contract.FactoryDCF6.Value}, new DensityCalibrationFactor{Label = Contract.FactoryDCF7.Label, Value = Contract.FactoryDCF7.Value}, new DensityCalibrationFactor{Label = Contract.FactoryDCF8.Label, Value = Contract.FactoryDCF8.Value}});
         }
         else
         {
            this.Logger.Error("Failed to read some attributes from calibration service.");
         }
         return (result, factors);
      }
      
      /// <summary>
      /// Factory calibration ignores product and density. Every other type needs a product, and NaN
      /// acts as "no reference value". For example, RunCalibration(type, product with NeedsValue
      /// true) without a density throws ArgumentException before anything is written.
      /// </summary>
      public async Task<OperationResult> RunCalibration(CalibrationType calibrationType, IProductType productType = null, double density = double.NaN, bool force = false)
      {
         if(calibrationType == CalibrationType.Factory)
         {
            return await this.WriteFactoryCalibrationAsync().ConfigureAwait(continueOnCapturedContext: false);
         }
         if(productType == null)
         {
            throw new ArgumentNullException("calibrationProduct");
         }
         if(productType.NeedsValue && double.IsNaN(density))
         {
            throw new ArgumentException("When the product has value it needs a reference value");
         }
         return await this.StartCalibrationAsync(calibrationType, productType, density).ConfigureAwait(continueOnCapturedContext: false);
      }
      
      /// <summary>
      /// The factory date is copied only after the factory values were copied successfully. The
      /// result carries the status of the last step run.
      /// </summary>
      private async Task<OperationResult> WriteFactoryCalibrationAsync()
      {
         var status = await this.ReadAndWriteArgumentAsync(Contract.FactoryCalibrationValues).ConfigureAwait(continueOnCapturedContext: false);
         if(status == RequestStatus.Success)
         {
            status = await this.ReadAndWriteArgumentAsync(Contract.FactoryCalibrationDate).ConfigureAwait(continueOnCapturedContext: false);
         }
         else
         {
            this.Logger.Error("Failed to write factory calibration values.");
         }
         return new OperationResult(status);
      }
      
      private async Task<OperationResult> StartCalibrationAsync(CalibrationType calibrationType, IProductType productType, double density)
      {
         // Capacity 3 covers type and product plus the optional reference value.
         var arguments = new List<IArgument>(3){Contract.CalibrationType, Contract.ProductType};
         Contract.CalibrationType.Value = (int)calibrationType;
         Contract.ProductType.Value = productType.Id;
         if(productType.NeedsValue)
         {
            Contract.CalibrationValue.Value = density;
            arguments.Add(Contract.CalibrationValue);
         }
         // Type, product and, when needed, the reference value go to the device in one write.
         var status = await this.deviceCommunication.WriteAsync(arguments.ToArray(), Id, ActiveTransactionIds, false).ConfigureAwait(continueOnCapturedContext: false);
         // When the contract asks for it, the 10-second delay runs after the write whether or not
         // the write succeeded.
         if(Contract.ApplyDelayForWarmstart)
         {
            await Task.Delay(TimeSpan.FromSeconds(10)).ConfigureAwait(continueOnCapturedContext: false);
         }
         if(status == RequestStatus.Success)
         {
            // Reading StartCalibration gives the device's calibration state. Only
            // CalibrationSucceeded goes on to copy the calibration values and then the calibration
            // date.
            status = await this.deviceCommunication.ReadAsync(new IComboTypedArgument<int, IStandardComboMember<int>>[]{Contract.StartCalibration}, 0, Id, ActiveTransactionIds, false).ConfigureAwait(continueOnCapturedContext: false);
            if(status == RequestStatus.Success)
            {
               var calibrationState = Contract.StartCalibration.Value;
               if(calibrationState == Contract.CalibrationSucceeded)
               {
                  status = await this.ReadAndWriteArgumentAsync(Contract.CalibrationValues).ConfigureAwait(continueOnCapturedContext: false);
                  if(status == RequestStatus.Success)
                  {
                     status = await this.ReadAndWriteArgumentAsync(Contract.CalibrationDateUpdater).ConfigureAwait(continueOnCapturedContext: false);
                  }
                  return new OperationResult(status);
               }
               // Any other state fails, and the failure carries the name of the combo member for
               // that state.
               return OperationResult.Failure(Contract.StartCalibration.ValueAsCombo.Name);
            }
         }
         // This point is reached only after a failed write or a failed state read. A Failure
         // status maps to Failure, and any other status maps to Canceled.
         var result = new OperationResult(status);
         if(result.IsFailed)
         {
            Logger.Error($"Failed to calibrate {calibrationType}");
         }
         return status == RequestStatus.Failure ? OperationResult.Failure() : OperationResult.Canceled();
      }
      
      /// <summary>
      /// Copies one argument by reading it from the device and writing the same argument back. The
      /// optional warm-start delay follows the write. If the read fails, nothing is written and the
      /// read status is returned.
      /// </summary>
      private async Task<RequestStatus> ReadAndWriteArgumentAsync(IArgument argument)
      {
         var status = await this.deviceCommunication.ReadAsync(new IArgument[]{argument}, 0, Id, ActiveTransactionIds, false).ConfigureAwait(continueOnCapturedContext: false);
         if(status == RequestStatus.Success)
         {
            status = await this.deviceCommunication.WriteAsync(new IArgument[]{argument}, Id, ActiveTransactionIds, false).ConfigureAwait(continueOnCapturedContext: false);
            if(Contract.ApplyDelayForWarmstart)
            {
               await Task.Delay(TimeSpan.FromSeconds(10)).ConfigureAwait(continueOnCapturedContext: false);
            }
         }
         else
         {
            this.Logger.Error("Failed to read can bus number");
         }
         return status;
      }
      
      /// <summary>
      /// Snapshot and report sections are both titled with the service's translated name.
      /// </summary>
      public override ITextResource SnapshotName
      {
         get
         {
            return translations.ServiceName;
         }
      }
      
      /// <summary>
      /// Builds three rows from GetCurrentCalibrationValues. The date row has two cells, and each
      /// density row has three: label, display value and unit. If the read fails, the result is
      /// (false, null).
      /// </summary>
      public override async Task<(bool, IEnumerable<IEnumerable<string>>)> GetSnapshotDataAsync(System.Threading.CancellationToken cancellationToken)
      {
         var rows = new List<IEnumerable<string>>();
         var values = await this.GetCurrentCalibrationValues().ConfigureAwait(continueOnCapturedContext: false);
         var result = values.Item1;
         var data = values.Item2;
         if(result.IsSuccess)
         {
            // The data is non-null here because GetCurrentCalibrationValues builds it only on
            // success.
            rows.Add(new string[]{"Last calibration", data.Date});
            rows.Add(new string[]{"First point", data.FirstPointValue.DisplayValue, data.FirstPointValue.Unit});
            rows.Add(new string[]{"Second point", data.SecondPointValue.DisplayValue, data.SecondPointValue.Unit});
            return (true, rows);
         }
         Logger.Error("Failed to snapshot Density Calibration Service");
         return (false, null);
      }
      
      public override ITextResource ReportContentProviderName
      {
         get
         {
            return translations.ServiceName;
         }
      }
      
      /// <summary>
      /// Reads the density and date arguments directly instead of through
      /// GetCurrentCalibrationValues, so dependency arguments are not read first. Row labels come
      /// from translations rather than the fixed English used in the snapshot.
      /// </summary>
      public override async Task<(bool, ReportContentProviderData)> GetReportContentAsync()
      {
         var rows = new List<List<string>>();
         var status = await this.deviceCommunication.ReadAsync(new IArgument[]{Contract.FirstPointDensity, Contract.SecondPointDensity, Contract.LastCalibrationDate}, 0, Id, ActiveTransactionIds, false).ConfigureAwait(continueOnCapturedContext: false);
         var result = new OperationResult(status);
         if(result.IsSuccess)
         {
            rows.Add(new List<string>{translations.LastCalibration.Value, Contract.LastCalibrationDate.DisplayValue});
            // The unit follows the value after a space only when it is non-empty. For example,
            // "998.2" with "kg/m3" gives "998.2 kg/m3", and with an empty unit it stays "998.2".
            rows.Add(new List<string>{translations.FirstPoint.Value, Contract.FirstPointDensity.DisplayValue + (string.IsNullOrEmpty(Contract.FirstPointDensity.Unit) ? "" : " " + Contract.FirstPointDensity.Unit)});
            rows.Add(new List<string>{translations.SecondPoint.Value, Contract.SecondPointDensity.DisplayValue + (string.IsNullOrEmpty(Contract.SecondPointDensity.Unit) ? "" : " " + Contract.SecondPointDensity.Unit)});
            return (true, new ReportContentProviderData(rows));
         }
         Logger.Error("Failed to snapshot Density Calibration Service");
         return (false, null);
      }
   }
}
