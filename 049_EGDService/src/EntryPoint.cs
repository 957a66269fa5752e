/*
 * Gives the container one service, an EgdSensitivityService built from the container's Context.
 */
using System.Collections.Generic;
using HMI.Core.Services;

namespace EGDService {
  public class EntryPoint : ServiceContainer {

    private EgdSensitivityService sensitivityService;

    public EntryPoint() {}

    protected override IEnumerable<IService> CreateServices() {
      // As an iterator, this creates the service and sets the field only when the sequence is
      // enumerated.
      yield return this.sensitivityService = new EgdSensitivityService(this.Context);
    }
  }
}
