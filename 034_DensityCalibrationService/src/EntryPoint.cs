/*
 * Registers one service with the host container: on request it yields a single CalibrationService
 * built with this container and its context.
 */
namespace DensityCalibrationService {

  using System.Collections.Generic;

  using HMI.Core.Services;



  public class EntryPoint : ServiceContainer {

    protected override IEnumerable<IService> CreateServices() {
      yield return (new CalibrationService(this, Context));
    }
    
  }
  
}
