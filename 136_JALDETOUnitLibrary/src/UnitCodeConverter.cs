/*
 * Loads a unit model from a path into a definition storage at construction time, then hands
 * bus-to-bus unit code translation to that storage.
 */
using System.Collections.Generic;
using JALDETO.UnitLibrary.Interfaces;

namespace JALDETO.UnitLibrary
{
    public class UnitCodeConverter:IUnitCodeConverter
    {
        private readonly IUnitDefinitionStorage unitDefinitionStorage;

        public UnitCodeConverter(string pathToUnitModel, IUnitDefinitionStorage unitDefinitionStorage, IUnitModelLoader unitModelLoader)
        {
            this.unitDefinitionStorage = unitDefinitionStorage;
            // The constructor reads and stores the model, so ConvertUnitCode works only against
            // it, and loader or storage exceptions surface from the constructor.
            var unitDefinitions = unitModelLoader.LoadUnitModel(pathToUnitModel);
            unitDefinitionStorage.Load(unitDefinitions);
        }

        public UnitCodeConverter(string pathToUnitModel)
            : this(pathToUnitModel, new UnitDefinitionStorage(), new UnitModelLoader())
        {
        }

        public List<UnitCodeInfoParameter> ConvertUnitCode(UnitCodeInfoParameter unitCode, Model.BusType sourceBusType,
            Model.BusType destinationBusType)
        {
            return unitDefinitionStorage.ConvertUnitCode(unitCode, sourceBusType, destinationBusType);
        }
    }
}
