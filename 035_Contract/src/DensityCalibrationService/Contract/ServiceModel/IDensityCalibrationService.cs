using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using HMI.Core.Services;
using HMI.Core.Utils;
using TextResources;

namespace DensityCalibrationService.Contract.ServiceModel
{
    /// <summary>
    /// Valid operations which can be performed on densitometer calibration 
    /// </summary>
    public interface IDensityCalibrationService : IService
    {

        /// <summary>
        /// Gets the enumeration of valid products.
        /// </summary>              
        IEnumerable<IProductType> Products { get; }

        /// <summary>
        /// Gets the current density calibration mode.
        /// </summary>           
        Task<(OperationResult, ITextResource)> GetCurrentDensityCalibraitonMode();

        /// <summary>
        /// Sets the factory density calibration mode.
        /// </summary>
        Task<OperationResult> SetFactoryDensityCalibrationMode();

        /// <summary>
        /// Gets the current calibration values.
        /// </summary>
        Task<(OperationResult, ICalibrationData)> GetCurrentCalibrationValues();

        /// <summary>
        /// Gets the factory values.
        /// </summary>
        Task<(OperationResult, IEnumerable<DensityCalibrationFactor>)> GetFactoryValues();

        /// <summary>
        /// Runs a density calibration.
        /// </summary>
        /// <param name="calibrationType">Calibration mode to use.</param>
        /// <param name="productType">Product used.</param>
        /// <param name="densityValue">Density value.</param>    
        /// <param name="skipUserConfirmation">The flag should be raised for automation purposes</param>
        Task<OperationResult> RunCalibration(CalibrationType calibrationType, IProductType productType = null, double densityValue = Double.NaN, bool skipUserConfirmation = false);
    }
}
