/*
 * Builds the list of tank and flow shapes a conversion-table wizard offers. Each entry has a
 * localized title, a shape identifier and an ordered list of dimension descriptors filled with
 * starting values. CreateTankShape picks the set from the conversion table type: Volume and Mass
 * produce the same twelve vessel shapes, Flow produces six Venturi, notch and Parshall shapes, and
 * any other type yields an empty list. Dimension defaults come from the device-specific data
 * provider in the device's length unit and are converted by the unit service into the selected
 * unit, while the maximum level is used exactly as passed in. TankShapeModel is the plain mutable
 * holder each entry is returned in.
 */
using System;
using System.Collections.Generic;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using Level.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.Internationalization;
using TextResources;
using HMI.Core;

namespace LevelBasicWizardsServices.Contracts.SharedPageContracts.TankShape {
    /// <summary>
    /// TankFactory has only static members and keeps no per-instance state, so creating an instance
    /// gives access to nothing extra.
    /// </summary>
    public class TankFactory {
        /// <summary>
        /// Label text given to the V-notch's Hmax descriptor in place of a unit symbol. It is
        /// static and not readonly, but nothing in this class assigns it after initialization, so
        /// every call sees its initial value.
        /// </summary>
        private static string WeirSlopeWidthDifferencePresentation = "";
        /// <summary>
        /// Fixed value put into the V-notch Hmax descriptor. It bypasses the unit service, so
        /// unlike the other dimensions it is not converted when selectedLengthUnit changes. Like
        /// the field above, it is never reassigned inside this class.
        /// </summary>
        private static double WeirSlopeWidthDifference = 90d;

        /// <summary>
        /// Returns a newly allocated list on every call, so callers can change the result without
        /// affecting later calls. textResourceManager supplies the titles, unitService converts
        /// units and reports symbols and precision, and specificData provides the device defaults.
        /// selectedLengthUnit is the unit id every length descriptor is expressed in, and levelMax
        /// is copied unconverted into one descriptor of every shape. For example, tableType Flow
        /// gives six entries, Volume or Mass twelve, and anything else zero.
        /// </summary>
        public static List<TankShapeModel> CreateTankShape(ITextResourceManager textResourceManager, IUnitLibraryService unitService, IDeviceSpecificDataProvider specificData, int selectedLengthUnit, ConversionTableType tableType, double levelMax) {
            // Shapes are appended in the order written below, and the caller receives them in that
            // order. Descriptors inside each shape also keep their written order.
            List<TankShapeModel> tankShapesTemp = new List<TankShapeModel>();
            // Every shape title below is read from this one text collection.
            LevelBasicWizardsServicesContractsTexts contract = textResourceManager.LevelBasicWizardsServicesContractsTexts();

            // Resolved once, and only its Symbol is read. Every descriptor below is labelled with
            // it except the V-notch Hmax. If the service returned null, building the first
            // descriptor would throw NullReferenceException. For table types that build no shapes
            // it is never dereferenced.
            UnitModel unitModel = unitService.GetUnitModel(selectedLengthUnit);

            // Source unit of the default dimensions: each Convert call below turns a default from
            // this unit into selectedLengthUnit.
            int deviceUnitId = specificData.DeviceLengthUnitId;
            // This single default seeds every descriptor except R1, R2, the levelMax descriptor
            // and the V-notch field, so those dimensions all start out equal after conversion.
            double sideValue = specificData.DefaultTankSideValue;
            // Starting value for the end-cap radii R1 and R2 only; no other descriptor reads it.
            double radiusValue = specificData.DefaultTankRadiusValue;
            
            // The result is nullable, so the selected unit may come back without a known
            // precision.
            int? decimalCount = unitService.GetDecimalCount(selectedLengthUnit);
            // Falls back to three decimals when no precision is reported: null gives 3, while a
            // reported 2 is used as is. The same count is given to every descriptor, including the
            // V-notch value, which is not a converted length.
            int defaultDecimalCount = decimalCount != null ? decimalCount.Value : 3;

            // Volume and Flow are exclusive through else-if. Mass is tested by a separate if
            // further down, but since tableType holds a single value, at most one of the three
            // blocks runs. Any other table type skips all three blocks and returns an empty list.
            if (tableType == ConversionTableType.Volume) {
                // In the horizontal cylinder shapes the roles are reversed compared with the
                // vertical ones: Hmax gets the converted side default and C gets levelMax.
                tankShapesTemp.Add(new TankShapeModel(contract.Cylindrical_Horizontal_Tank, TankShapeIdentificator.Cylindrical_Horizontal,
                new List<TankSideDescriptor> {
                        new TankSideDescriptor(TankSideIdentificator.Hmax, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.C, levelMax, unitModel.Symbol, defaultDecimalCount)
                    }
                ));
                // Ellipsoidal ends add R1 and R2, both seeded from the radius default, after the
                // same Hmax and C as the plain horizontal cylinder.
                tankShapesTemp.Add(new TankShapeModel(contract.Cylindrical_Horizontal_Ellipsoidal_Ellipsoidal_Tank, TankShapeIdentificator.Cylindrical_Horizontal_Ellipsoidal_Ellipsoidal,
                    new List<TankSideDescriptor> {
                        new TankSideDescriptor(TankSideIdentificator.Hmax, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.C, levelMax, unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.R1, unitService.Convert(radiusValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.R2, unitService.Convert(radiusValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount)
                    }
                ));
                // Same four descriptors and seeding as the ellipsoidal variant; only the title and
                // identifier differ.
                tankShapesTemp.Add(new TankShapeModel(contract.Cylindrical_Horizontal_Hemispherical_Hemispherical_Tank, TankShapeIdentificator.Cylindrical_Horizontal_Hemispherical_Hemispherical,
                    new List<TankSideDescriptor> {
                        new TankSideDescriptor(TankSideIdentificator.Hmax, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.C, levelMax, unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.R1, unitService.Convert(radiusValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.R2, unitService.Convert(radiusValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount)
                    }
               ));
                // From here on the vertical and rectangular shapes put levelMax into Hmax, and C
                // becomes a converted side default.
                tankShapesTemp.Add(new TankShapeModel(contract.Cylindrical_Vertical_Tank, TankShapeIdentificator.Cylindrical_Vertical,
                    new List<TankSideDescriptor> {
                        new TankSideDescriptor(TankSideIdentificator.Hmax, levelMax, unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.C, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount)
                    }
                ));
                // Hmax and C as for the plain vertical cylinder, followed by the radii R1 and R2
                // from the radius default.
                tankShapesTemp.Add(new TankShapeModel(contract.Cylindrical_Vertical_Ellipsoidal_Ellipsoidal_Tank, TankShapeIdentificator.Cylindrical_Vertical_Ellipsoidal_Ellipsoidal,
                    new List<TankSideDescriptor> {
                        new TankSideDescriptor(TankSideIdentificator.Hmax, levelMax, unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.C, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.R1, unitService.Convert(radiusValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.R2, unitService.Convert(radiusValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount)
                    }
                ));
                // Identical descriptor layout and seeding to the vertical ellipsoidal shape.
                tankShapesTemp.Add(new TankShapeModel(contract.Cylindrical_Vertical_Spherical_Spherical_Tank, TankShapeIdentificator.Cylindrical_Vertical_Spherical_Spherical,
                    new List<TankSideDescriptor> {
                        new TankSideDescriptor(TankSideIdentificator.Hmax, levelMax, unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.C, unitService.Convert(sideValue, deviceUnitId,selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.R1, unitService.Convert(radiusValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.R2, unitService.Convert(radiusValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount)
                    }
                ));
                // A, B and C follow Hmax, each converted from the same side default, so all three
                // start with the same value.
                tankShapesTemp.Add(new TankShapeModel(contract.Cylindrical_Vertical_Void_Conical_Tank, TankShapeIdentificator.Cylindrical_Vertical_Void_Conical,
                    new List<TankSideDescriptor> {
                        new TankSideDescriptor(TankSideIdentificator.Hmax, levelMax, unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.A,unitService.Convert(sideValue,deviceUnitId,selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.B, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.C, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount)
                    }
                ));
                // The slant variant lists only A and C besides Hmax; it has no B.
                tankShapesTemp.Add(new TankShapeModel(contract.Cylindrical_Vertical_Void_SLant_Tank, TankShapeIdentificator.Cylindrical_Vertical_Void_SLant,
                    new List<TankSideDescriptor> {
                        new TankSideDescriptor(TankSideIdentificator.Hmax, levelMax, unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.A, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.C, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount)
                    }
                ));
                // The sphere has a single descriptor, C, filled with levelMax without conversion,
                // so no device default is involved.
                tankShapesTemp.Add(new TankShapeModel(contract.Spherical_Tank, TankShapeIdentificator.Spherical, new List<TankSideDescriptor> {
                    new TankSideDescriptor(TankSideIdentificator.C, levelMax, unitModel.Symbol, defaultDecimalCount)}));
                // Hmax from levelMax plus A and B from the converted side default.
                tankShapesTemp.Add(new TankShapeModel(contract.Rectangular_Vertical_Flat_Flat_Tank, TankShapeIdentificator.Rectangular_Vertical_Flat_Flat,
                    new List<TankSideDescriptor> {
                        new TankSideDescriptor(TankSideIdentificator.Hmax, levelMax, unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.A, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.B, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount)
                    }
                ));
                // The largest descriptor set in this block: five converted side dimensions, A
                // through E, after Hmax, all starting equal.
                tankShapesTemp.Add(new TankShapeModel(contract.Rectangular_Vertical_Flat_Conical_Tank, TankShapeIdentificator.Rectangular_Vertical_Flat_Conical, 
                    new List<TankSideDescriptor> {
                        new TankSideDescriptor(TankSideIdentificator.Hmax, levelMax, unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.A, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.B, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.C, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.D, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.E, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount)
                    }
                ));
                // Same as the flat-bottom rectangle with a third converted dimension, C.
                tankShapesTemp.Add(new TankShapeModel(contract.Rectangular_Vertical_Flat_Slant_Tank, TankShapeIdentificator.Rectangular_Vertical_Flat_Slant,
                    new List<TankSideDescriptor> {
                        new TankSideDescriptor(TankSideIdentificator.Hmax, levelMax, unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.A, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.B, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.C, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount)
                    }
                ));
            } else if (tableType == ConversionTableType.Flow) {
                // Flow shapes carry the level in LowerH rather than Hmax. LowerB, F, A and L all
                // start from the converted side default. The trailing commas in these initializers
                // are allowed by C# and add no element.
                tankShapesTemp.Add(new TankShapeModel(contract.Venturi_Rectangular_Tank, TankShapeIdentificator.Venturi_Rectangular, new List<TankSideDescriptor> {
                    new TankSideDescriptor(TankSideIdentificator.LowerH, levelMax, unitModel.Symbol, defaultDecimalCount),
                    new TankSideDescriptor(TankSideIdentificator.LowerB, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                    new TankSideDescriptor(TankSideIdentificator.F, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                    new TankSideDescriptor(TankSideIdentificator.A, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                    new TankSideDescriptor(TankSideIdentificator.L, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                }));
                // Extends the rectangular Venturi layout with LowerM and P, giving seven
                // descriptors, the most of any shape here.
                tankShapesTemp.Add(new TankShapeModel(contract.Venturi_Trapezoidal_Tank, TankShapeIdentificator.Venturi_Trapezoidal, new List<TankSideDescriptor>() {
                    new TankSideDescriptor(TankSideIdentificator.LowerH, levelMax, unitModel.Symbol, defaultDecimalCount),
                    new TankSideDescriptor(TankSideIdentificator.LowerB, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                    new TankSideDescriptor(TankSideIdentificator.F, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                    new TankSideDescriptor(TankSideIdentificator.A, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                    new TankSideDescriptor(TankSideIdentificator.L, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                    new TankSideDescriptor(TankSideIdentificator.LowerM, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                    new TankSideDescriptor(TankSideIdentificator.P, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                }));
                // Same five descriptors and seeding as the rectangular Venturi; only the title and
                // identifier change.
                tankShapesTemp.Add(new TankShapeModel(contract.Venturi_U_Tank, TankShapeIdentificator.Venturi_U, new List<TankSideDescriptor>() {
                    new TankSideDescriptor(TankSideIdentificator.LowerH, levelMax, unitModel.Symbol, defaultDecimalCount),
                    new TankSideDescriptor(TankSideIdentificator.LowerB, unitService.Convert(sideValue, deviceUnitId,selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                    new TankSideDescriptor(TankSideIdentificator.F, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                    new TankSideDescriptor(TankSideIdentificator.A, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                    new TankSideDescriptor(TankSideIdentificator.L, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                }));
                // The second descriptor reuses the Hmax identifier but is filled from the two
                // static fields. Its value is taken as is, without conversion, and it is labelled
                // with WeirSlopeWidthDifferencePresentation instead of unitModel.Symbol. It still
                // receives defaultDecimalCount.
                tankShapesTemp.Add(new TankShapeModel(contract.V_Notch_Tank, TankShapeIdentificator.V_Notch, new List<TankSideDescriptor>() {
                    new TankSideDescriptor(TankSideIdentificator.LowerH, levelMax, unitModel.Symbol, defaultDecimalCount),
                    new TankSideDescriptor(TankSideIdentificator.Hmax, WeirSlopeWidthDifference, WeirSlopeWidthDifferencePresentation, defaultDecimalCount),
                }));
                // LowerH from levelMax, then three converted side defaults: LowerB, F and A.
                tankShapesTemp.Add(new TankShapeModel(contract.Rectangular_Notch_Tank, TankShapeIdentificator.Rectangular_Notch, new List<TankSideDescriptor>() {
                    new TankSideDescriptor(TankSideIdentificator.LowerH, levelMax, unitModel.Symbol, defaultDecimalCount),
                    new TankSideDescriptor(TankSideIdentificator.LowerB, unitService.Convert(sideValue, deviceUnitId,selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                    new TankSideDescriptor(TankSideIdentificator.F, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                    new TankSideDescriptor(TankSideIdentificator.A, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                }));
                // Only two descriptors: the level in LowerH and one converted dimension, LowerB.
                tankShapesTemp.Add(new TankShapeModel(contract.Parshall_Tank, TankShapeIdentificator.Parshall, new List<TankSideDescriptor>() {
                    new TankSideDescriptor(TankSideIdentificator.LowerH, levelMax , unitModel.Symbol, defaultDecimalCount),
                    new TankSideDescriptor(TankSideIdentificator.LowerB,unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                }));
            }
            // Builds exactly the same twelve shapes, with the same titles, identifiers, descriptor
            // order and starting values, as the Volume block. A change to one of the two blocks
            // has to be repeated in the other to keep them matching.
            if (tableType == ConversionTableType.Mass) {
                // As in the Volume block, the horizontal cylinder takes the converted side default
                // for Hmax and levelMax for C.
                tankShapesTemp.Add(new TankShapeModel(contract.Cylindrical_Horizontal_Tank, TankShapeIdentificator.Cylindrical_Horizontal,
                new List<TankSideDescriptor> {
                        new TankSideDescriptor(TankSideIdentificator.Hmax, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.C, levelMax, unitModel.Symbol, defaultDecimalCount)
                    }
                ));
                tankShapesTemp.Add(new TankShapeModel(contract.Cylindrical_Horizontal_Ellipsoidal_Ellipsoidal_Tank, TankShapeIdentificator.Cylindrical_Horizontal_Ellipsoidal_Ellipsoidal,
                    new List<TankSideDescriptor> {
                        new TankSideDescriptor(TankSideIdentificator.Hmax, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.C, levelMax, unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.R1, unitService.Convert(radiusValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.R2, unitService.Convert(radiusValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount)
                    }
                ));
                tankShapesTemp.Add(new TankShapeModel(contract.Cylindrical_Horizontal_Hemispherical_Hemispherical_Tank, TankShapeIdentificator.Cylindrical_Horizontal_Hemispherical_Hemispherical,
                    new List<TankSideDescriptor> {
                        new TankSideDescriptor(TankSideIdentificator.Hmax, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.C, levelMax, unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.R1, unitService.Convert(radiusValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.R2, unitService.Convert(radiusValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount)
                    }
               ));
                // The vertical shapes in this block again take levelMax for Hmax and a converted
                // side default for C.
                tankShapesTemp.Add(new TankShapeModel(contract.Cylindrical_Vertical_Tank, TankShapeIdentificator.Cylindrical_Vertical,
                    new List<TankSideDescriptor> {
                        new TankSideDescriptor(TankSideIdentificator.Hmax, levelMax, unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.C, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount)
                    }
                ));
                tankShapesTemp.Add(new TankShapeModel(contract.Cylindrical_Vertical_Ellipsoidal_Ellipsoidal_Tank, TankShapeIdentificator.Cylindrical_Vertical_Ellipsoidal_Ellipsoidal,
                    new List<TankSideDescriptor> {
                        new TankSideDescriptor(TankSideIdentificator.Hmax, levelMax, unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.C, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.R1, unitService.Convert(radiusValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.R2, unitService.Convert(radiusValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount)
                    }
                ));
                tankShapesTemp.Add(new TankShapeModel(contract.Cylindrical_Vertical_Spherical_Spherical_Tank, TankShapeIdentificator.Cylindrical_Vertical_Spherical_Spherical,
                    new List<TankSideDescriptor> {
                        new TankSideDescriptor(TankSideIdentificator.Hmax, levelMax, unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.C, unitService.Convert(sideValue, deviceUnitId,selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.R1, unitService.Convert(radiusValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.R2, unitService.Convert(radiusValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount)
                    }
                ));
                // Three equal starting dimensions A, B and C follow Hmax, matching the Volume
                // version.
                tankShapesTemp.Add(new TankShapeModel(contract.Cylindrical_Vertical_Void_Conical_Tank, TankShapeIdentificator.Cylindrical_Vertical_Void_Conical,
                    new List<TankSideDescriptor> {
                        new TankSideDescriptor(TankSideIdentificator.Hmax, levelMax, unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.A,unitService.Convert(sideValue,deviceUnitId,selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.B, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.C, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount)
                    }
                ));
                tankShapesTemp.Add(new TankShapeModel(contract.Cylindrical_Vertical_Void_SLant_Tank, TankShapeIdentificator.Cylindrical_Vertical_Void_SLant,
                    new List<TankSideDescriptor> {
                        new TankSideDescriptor(TankSideIdentificator.Hmax, levelMax, unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.A, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.C, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount)
                    }
                ));
                // Single-descriptor sphere holding levelMax in C, as in the Volume block.
                tankShapesTemp.Add(new TankShapeModel(contract.Spherical_Tank, TankShapeIdentificator.Spherical, new List<TankSideDescriptor> {
                    new TankSideDescriptor(TankSideIdentificator.C, levelMax, unitModel.Symbol, defaultDecimalCount)}));
                tankShapesTemp.Add(new TankShapeModel(contract.Rectangular_Vertical_Flat_Flat_Tank, TankShapeIdentificator.Rectangular_Vertical_Flat_Flat,
                    new List<TankSideDescriptor> {
                        new TankSideDescriptor(TankSideIdentificator.Hmax, levelMax, unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.A, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.B, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount)
                    }
                ));
                tankShapesTemp.Add(new TankShapeModel(contract.Rectangular_Vertical_Flat_Conical_Tank, TankShapeIdentificator.Rectangular_Vertical_Flat_Conical,
                    new List<TankSideDescriptor> {
                        new TankSideDescriptor(TankSideIdentificator.Hmax, levelMax, unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.A, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.B, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.C, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.D, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.E, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount)
                    }
                ));
                // Last entry of the Mass set; the list holds twelve shapes once this runs.
                tankShapesTemp.Add(new TankShapeModel(contract.Rectangular_Vertical_Flat_Slant_Tank, TankShapeIdentificator.Rectangular_Vertical_Flat_Slant,
                    new List<TankSideDescriptor> {
                        new TankSideDescriptor(TankSideIdentificator.Hmax, levelMax, unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.A, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.B, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount),
                        new TankSideDescriptor(TankSideIdentificator.C, unitService.Convert(sideValue, deviceUnitId, selectedLengthUnit), unitModel.Symbol, defaultDecimalCount)
                    }
                ));
            }
            // An unmatched table type gets an empty list here, never null.
            return tankShapesTemp;
        }
    }

    /// <summary>
    /// Holds a title, a shape identifier and its dimension descriptors. All three properties have
    /// public setters, so entries returned by the factory can be changed by whoever holds them.
    /// </summary>
    public class TankShapeModel {
        /// <summary>
        /// The constructor does no validation, so a null title or list is stored as given. The list
        /// reference itself is kept, not copied, so later changes made through the caller's
        /// reference appear in TankSidesDescriptor.
        /// </summary>
        public TankShapeModel(ITextResource title, TankShapeIdentificator shapeIdentificator, List<TankSideDescriptor> tankSidesDescriptor) {
            // Assigns through the property setters, which write straight to the backing fields
            // with no other effect.
            Title = title;

            TankSidesDescriptor = tankSidesDescriptor;
            ShapeIdentificator = shapeIdentificator;
        }

        private ITextResource title;
        public ITextResource Title {
            get { return title; }
            set { title = value; }
        }

        /// <summary>
        /// Kept in the order the factory built it. The model enforces no ordering and no uniqueness
        /// of side identifiers.
        /// </summary>
        private List<TankSideDescriptor> tankSidesDescriptor;
        public List<TankSideDescriptor> TankSidesDescriptor {
            get { return tankSidesDescriptor; }
            set { tankSidesDescriptor = value; }
        }

        /// <summary>
        /// Identifies which shape the descriptors describe, independent of the localized title.
        /// </summary>
        private TankShapeIdentificator shapeIdentificator;
        public TankShapeIdentificator ShapeIdentificator {
            get { return shapeIdentificator; }
            set { shapeIdentificator = value; }
        }
    }
}
