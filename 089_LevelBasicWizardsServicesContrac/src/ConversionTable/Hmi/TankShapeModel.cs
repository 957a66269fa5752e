/*
 * Holds one tank shape choice: a display title, an identifier for the shape, and the list of
 * descriptors for its sides. Every property is read-write with no checks, so null values are
 * stored as given.
 */
using System.Collections.Generic;
using Level.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi.TankShape;
using TextResources;

namespace LevelBasicWizardsServices.Contracts.ConversionTable.Hmi
{
    public class TankShapeModel
    {
        private ITextResource _title;
        private List<TankSideDescriptor> _tankSidesDescriptor;
        private TankShapeIdentificator _shapeIdentificator;

        /// <summary>
        /// The list is stored by reference, so later changes to the caller's list show through
        /// TankSidesDescriptor.
        /// </summary>
        public TankShapeModel(ITextResource title, TankShapeIdentificator shapeIdentificator, List<TankSideDescriptor> tankSidesDescriptor)
        {
            Title = title;
            TankSidesDescriptor = tankSidesDescriptor;
            ShapeIdentificator = shapeIdentificator;
        }

        public ITextResource Title
        {
            get { return _title;  }
            set { _title = value; }
        }

        public List<TankSideDescriptor> TankSidesDescriptor
        {
            get { return _tankSidesDescriptor; }
            set { _tankSidesDescriptor = value; }
        }

        public TankShapeIdentificator ShapeIdentificator
        {
            get { return _shapeIdentificator; }
            set { _shapeIdentificator = value; }
        }
    }

}
