/*
 * Builds the list of tank and channel shapes that can be offered for a conversion table. Each
 * shape pairs a localized title and a shape identifier with a list of named default dimensions.
 * The single static method chooses the set by table type. Level and Mass each yield the same
 * twelve vessel shapes in the same order, Flow yields six channel and weir shapes, and any other
 * type yields an empty list. Default lengths come from the device-specific provider in the
 * device's length unit and are converted into the selected unit, while the dimension tied to the
 * maximum level takes levelMax as given.
 */
using HMI.Core.Services.UnitLibrary.ServiceModel;
using Level.ConversionTable;
using LevelBasicWizardsServices.Contracts.Internationalization;
using System;
using System.Collections.Generic;
using TextResources;

namespace LevelBasicWizardsServices.Contracts.ConversionTable.Hmi.TankShape
{
    /// <summary>
    /// Has no instance state, and its only member used from outside is static. The two static
    /// fields feed the fixed angle entry of the V-notch shape.
    /// </summary>
    public class TankFactory
    {
        /// <summary>
        /// Used as the unit symbol for the V-notch angle entry in place of the selected length
        /// unit's symbol, so that entry is not expressed as a length.
        /// </summary>
        private static string notchAngleUnit = "°";
        /// <summary>
        /// The default notch angle, in degrees, placed into the V-notch entry as-is with no unit
        /// conversion. It is a shared static field, so changing it changes the default for every
        /// list built afterwards.
        /// </summary>
        private static double notchAngle = 90d;

        /// <summary>
        /// Returns a new list on every call. selectedLengthUnit is both the id looked up for the
        /// unit symbol and the target unit of every conversion. levelMax is inserted without
        /// conversion, so the caller must already supply it in the selected unit. The three service
        /// and provider arguments are dereferenced before the table type is checked, so they are
        /// needed even when no shape is produced.
        /// </summary>
        public static List<TankShapeModel> CreateTankShape(ITextResourceManager textResourceManager, IUnitLibraryService unitService, IDeviceSpecificDataProvider specificData, int selectedLengthUnit, ConversionTableType tableType, double levelMax)
        {
            // A fresh list per call, so callers can change or keep the result without affecting
            // later calls.
            List<TankShapeModel> tankShapes = new List<TankShapeModel>();
            // Localized texts whose properties supply each shape's display title; the shape
            // identifier, not this title, tells shapes apart.
            var texts = textResourceManager.LevelBasicWizardsServicesContractsTexts();
            // Resolved once and reused; its Symbol labels every length entry, including levelMax
            // entries, so the symbol always matches the unit the defaults were converted to.
            var unit = unitService.GetUnitModel(selectedLengthUnit);
            // The unit in which the provider's default values are expressed; it is the source unit
            // of every Convert call below.
            var deviceLengthUnitId = specificData.DeviceLengthUnitId;
            // The general default for lengths, used for every converted dimension except DelRH and
            // DelRL. For example, a default of 2 in metres shown in millimetres would become 2000.
            var defaultTankSideValue = specificData.DefaultTankSideValue;
            // Used only for the DelRH and DelRL entries of the shapes with ellipsoidal,
            // hemispherical or spherical ends.
            var defaultTankRadiusValue = specificData.DefaultTankRadiusValue;

            // Vessel shapes for level tables. In every shape here, exactly one entry receives
            // levelMax, and which entry that is depends on the tank's orientation.
            if (tableType == ConversionTableType.Level)
            {
                // A horizontal cylinder receives levelMax on Side and a converted default on
                // TotalHeight, the reverse of the vertical shapes further down.
                tankShapes.Add(new TankShapeModel(texts.Cylindrical_Horizontal_Tank, TankShapeIdentificator.Cil_Hor, new List<TankSideDescriptor>()
                {
                    new TankSideDescriptor(TankSideIdentificator.TotalHeight, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.Side, levelMax,unit.Symbol)
                }));

                // Same first two entries as the plain horizontal cylinder, plus DelRH and DelRL
                // taken from the radius default instead of the side default.
                tankShapes.Add(new TankShapeModel(texts.Cylindrical_Horizontal_Ellipsoidal_Ellipsoidal_Tank, TankShapeIdentificator.Cil_Hor_Ell_Ell, new List<TankSideDescriptor>()
                {
                    new TankSideDescriptor(TankSideIdentificator.TotalHeight, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.Side, levelMax,unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.DelRH, unitService.Convert(defaultTankRadiusValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.DelRL, unitService.Convert(defaultTankRadiusValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));

                // Entry layout identical to the ellipsoidal-ended horizontal shape; only the title
                // and identifier differ.
                tankShapes.Add(new TankShapeModel(texts.Cylindrical_Horizontal_Hemispherical_Hemispherical_Tank, TankShapeIdentificator.Cil_Hor_Hem_Hem, new List<TankSideDescriptor>()
                {
                    new TankSideDescriptor(TankSideIdentificator.TotalHeight, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.Side, levelMax,unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.DelRH, unitService.Convert(defaultTankRadiusValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.DelRL, unitService.Convert(defaultTankRadiusValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));

                // In a vertical cylinder, TotalHeight receives levelMax and Side takes the
                // converted side default.
                tankShapes.Add(new TankShapeModel(texts.Cylindrical_Vertical_Tank, TankShapeIdentificator.Cil_Ver, new List<TankSideDescriptor>()
                {
                    new TankSideDescriptor(TankSideIdentificator.TotalHeight, levelMax,unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.Side, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));

                // Vertical layout as above, plus the two radius-default entries DelRH and DelRL.
                tankShapes.Add(new TankShapeModel(texts.Cylindrical_Vertical_Ellipsoidal_Ellipsoidal_Tank, TankShapeIdentificator.Cil_Ver_Ell_Ell, new List<TankSideDescriptor>()
                {
                    new TankSideDescriptor(TankSideIdentificator.TotalHeight, levelMax,unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.Side, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.DelRH, unitService.Convert(defaultTankRadiusValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.DelRL, unitService.Convert(defaultTankRadiusValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));

                // Same four entries as the vertical ellipsoidal shape, differing only in title and
                // identifier.
                tankShapes.Add(new TankShapeModel(texts.Cylindrical_Vertical_Spherical_Spherical_Tank, TankShapeIdentificator.Cil_Ver_Sph_Sph, new List<TankSideDescriptor>()
                {
                        new TankSideDescriptor(TankSideIdentificator.TotalHeight, levelMax,unit.Symbol),
                        new TankSideDescriptor(TankSideIdentificator.Side, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                        new TankSideDescriptor(TankSideIdentificator.DelRH, unitService.Convert(defaultTankRadiusValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                        new TankSideDescriptor(TankSideIdentificator.DelRL, unitService.Convert(defaultTankRadiusValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));

                // Four entries with no radius values; WP, SP and Side all start from the same
                // converted side default.
                tankShapes.Add(new TankShapeModel(texts.Cylindrical_Vertical_Void_Conical_Tank, TankShapeIdentificator.Cil_Ver_Vo_Cone, new List<TankSideDescriptor>()
                {
                        new TankSideDescriptor(TankSideIdentificator.TotalHeight, levelMax,unit.Symbol),
                        new TankSideDescriptor(TankSideIdentificator.WP, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                        new TankSideDescriptor(TankSideIdentificator.SP, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                        new TankSideDescriptor(TankSideIdentificator.Side, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));

                // Like the conical variant but without SP, leaving three entries.
                tankShapes.Add(new TankShapeModel(texts.Cylindrical_Vertical_Void_SLant_Tank, TankShapeIdentificator.Cil_Ver_Vo_Side, new List<TankSideDescriptor>()
                {
                        new TankSideDescriptor(TankSideIdentificator.TotalHeight, levelMax,unit.Symbol),
                        new TankSideDescriptor(TankSideIdentificator.WP, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                        new TankSideDescriptor(TankSideIdentificator.Side, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));

                // The only shape with a single entry, Side, which receives levelMax; it has no
                // TotalHeight entry.
                tankShapes.Add(new TankShapeModel(texts.Spherical_Tank, TankShapeIdentificator.Sph, new List<TankSideDescriptor>()
                {
                    new TankSideDescriptor(TankSideIdentificator.Side, levelMax,unit.Symbol)
                }));

                // Three entries: TotalHeight receives levelMax, and WP and SP take the converted
                // side default.
                tankShapes.Add(new TankShapeModel(texts.Rectangular_Vertical_Flat_Flat_Tank, TankShapeIdentificator.Rec_Ver, new List<TankSideDescriptor>()
                {
                        new TankSideDescriptor(TankSideIdentificator.TotalHeight, levelMax,unit.Symbol),
                        new TankSideDescriptor(TankSideIdentificator.WP, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                        new TankSideDescriptor(TankSideIdentificator.SP, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));

                // Six entries, the most in this branch; WC and SC also start from the side
                // default, so all five converted lengths begin equal.
                tankShapes.Add(new TankShapeModel(texts.Rectangular_Vertical_Flat_Conical_Tank, TankShapeIdentificator.Rec_Ver_Flat_Cone, new List<TankSideDescriptor>()
                {
                    new TankSideDescriptor(TankSideIdentificator.TotalHeight, levelMax,unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.WP, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.SP, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.Side, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.WC, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.SC, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));

                // The same layout as the flat-conical shape minus WC and SC.
                tankShapes.Add(new TankShapeModel(texts.Rectangular_Vertical_Flat_Slant_Tank, TankShapeIdentificator.Rec_Ver_Flat_Side, new List<TankSideDescriptor>()
                {
                    new TankSideDescriptor(TankSideIdentificator.TotalHeight, levelMax,unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.WP, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.SP, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.Side, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));
            }
            else if (tableType == ConversionTableType.Flow)
            {
                // Channel shapes for flow tables. Here Crest is the entry that receives levelMax,
                // and every other length starts from the converted side default. This first shape
                // has five entries.
                tankShapes.Add(new TankShapeModel(texts.Venturi_Rectangular_Tank, TankShapeIdentificator.Venturi_Rec, new List<TankSideDescriptor>()
                {
                    new TankSideDescriptor(TankSideIdentificator.Crest, levelMax,unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.L, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.W, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.WP, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.Ls, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));

                // Same five entries as the rectangular Venturi shape, plus d and Ws, for seven in
                // total.
                tankShapes.Add(new TankShapeModel(texts.Venturi_Trapezoidal_Tank, TankShapeIdentificator.Venturi_Trapez, new List<TankSideDescriptor>()
                {
                    new TankSideDescriptor(TankSideIdentificator.Crest, levelMax,unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.L, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.W, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.WP, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.Ls, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.d, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.Ws, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));

                // Entry layout identical to the rectangular Venturi shape; only the title and
                // identifier differ.
                tankShapes.Add(new TankShapeModel(texts.Venturi_U_Tank, TankShapeIdentificator.Venturi_U, new List<TankSideDescriptor>()
                {
                    new TankSideDescriptor(TankSideIdentificator.Crest, levelMax,unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.L, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.W, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.WP, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.Ls, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));

                // The second entry is tagged with the TotalHeight identifier, so it shows that
                // identifier's description as its name, but it carries notchAngle with the degree
                // symbol rather than a converted length.
                tankShapes.Add(new TankShapeModel(texts.V_Notch_Tank, TankShapeIdentificator.V_Notch, new List<TankSideDescriptor>()
                {
                    new TankSideDescriptor(TankSideIdentificator.Crest, levelMax,unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.TotalHeight, notchAngle, notchAngleUnit),
                }));

                // Four entries: Crest receives levelMax, and L, W and WP take the converted side
                // default.
                tankShapes.Add(new TankShapeModel(texts.Rectangular_Notch_Tank, TankShapeIdentificator.Rec_Weir, new List<TankSideDescriptor>()
                {
                    new TankSideDescriptor(TankSideIdentificator.Crest, levelMax,unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.L, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.W, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.WP, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));

                // The shortest flow shape, with only Crest and L.
                tankShapes.Add(new TankShapeModel(texts.Parshall_Tank, TankShapeIdentificator.Parshall, new List<TankSideDescriptor>()
                {
                    new TankSideDescriptor(TankSideIdentificator.Crest, levelMax,unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.L, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));
            }
            // Starts its own if rather than continuing the else-if chain. It repeats the Level
            // list entry for entry, so any change to a Level shape must be copied here to keep the
            // two table types offering the same shapes.
            if (tableType == ConversionTableType.Mass)
            {
                // Mirrors the Level horizontal cylinder: the converted default goes on TotalHeight
                // and levelMax on Side.
                tankShapes.Add(new TankShapeModel(texts.Cylindrical_Horizontal_Tank, TankShapeIdentificator.Cil_Hor, new List<TankSideDescriptor>()
                {
                    new TankSideDescriptor(TankSideIdentificator.TotalHeight, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.Side, levelMax,unit.Symbol)
                }));

                // Mirrors the Level entry, with DelRH and DelRL taken from the radius default.
                tankShapes.Add(new TankShapeModel(texts.Cylindrical_Horizontal_Ellipsoidal_Ellipsoidal_Tank, TankShapeIdentificator.Cil_Hor_Ell_Ell, new List<TankSideDescriptor>()
                {
                    new TankSideDescriptor(TankSideIdentificator.TotalHeight, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.Side, levelMax,unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.DelRH, unitService.Convert(defaultTankRadiusValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.DelRL, unitService.Convert(defaultTankRadiusValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));

                // Same layout as the ellipsoidal-ended horizontal shape above.
                tankShapes.Add(new TankShapeModel(texts.Cylindrical_Horizontal_Hemispherical_Hemispherical_Tank, TankShapeIdentificator.Cil_Hor_Hem_Hem, new List<TankSideDescriptor>()
                {
                    new TankSideDescriptor(TankSideIdentificator.TotalHeight, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.Side, levelMax,unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.DelRH, unitService.Convert(defaultTankRadiusValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.DelRL, unitService.Convert(defaultTankRadiusValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));

                // Vertical orientation, so levelMax moves to TotalHeight.
                tankShapes.Add(new TankShapeModel(texts.Cylindrical_Vertical_Tank, TankShapeIdentificator.Cil_Ver, new List<TankSideDescriptor>()
                {
                    new TankSideDescriptor(TankSideIdentificator.TotalHeight, levelMax,unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.Side, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));

                // Mirrors the Level vertical ellipsoidal shape with four entries.
                tankShapes.Add(new TankShapeModel(texts.Cylindrical_Vertical_Ellipsoidal_Ellipsoidal_Tank, TankShapeIdentificator.Cil_Ver_Ell_Ell, new List<TankSideDescriptor>()
                {
                    new TankSideDescriptor(TankSideIdentificator.TotalHeight, levelMax,unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.Side, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.DelRH, unitService.Convert(defaultTankRadiusValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.DelRL, unitService.Convert(defaultTankRadiusValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));

                // Same four entries as the vertical ellipsoidal shape.
                tankShapes.Add(new TankShapeModel(texts.Cylindrical_Vertical_Spherical_Spherical_Tank, TankShapeIdentificator.Cil_Ver_Sph_Sph, new List<TankSideDescriptor>()
                {
                        new TankSideDescriptor(TankSideIdentificator.TotalHeight, levelMax,unit.Symbol),
                        new TankSideDescriptor(TankSideIdentificator.Side, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                        new TankSideDescriptor(TankSideIdentificator.DelRH, unitService.Convert(defaultTankRadiusValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                        new TankSideDescriptor(TankSideIdentificator.DelRL, unitService.Convert(defaultTankRadiusValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));

                // WP, SP and Side all start from the side default; there are no radius entries.
                tankShapes.Add(new TankShapeModel(texts.Cylindrical_Vertical_Void_Conical_Tank, TankShapeIdentificator.Cil_Ver_Vo_Cone, new List<TankSideDescriptor>()
                {
                        new TankSideDescriptor(TankSideIdentificator.TotalHeight, levelMax,unit.Symbol),
                        new TankSideDescriptor(TankSideIdentificator.WP, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                        new TankSideDescriptor(TankSideIdentificator.SP, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                        new TankSideDescriptor(TankSideIdentificator.Side, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));

                // Three entries, without SP.
                tankShapes.Add(new TankShapeModel(texts.Cylindrical_Vertical_Void_SLant_Tank, TankShapeIdentificator.Cil_Ver_Vo_Side, new List<TankSideDescriptor>()
                {
                        new TankSideDescriptor(TankSideIdentificator.TotalHeight, levelMax,unit.Symbol),
                        new TankSideDescriptor(TankSideIdentificator.WP, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                        new TankSideDescriptor(TankSideIdentificator.Side, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));

                // A single Side entry that receives levelMax.
                tankShapes.Add(new TankShapeModel(texts.Spherical_Tank, TankShapeIdentificator.Sph, new List<TankSideDescriptor>()
                {
                    new TankSideDescriptor(TankSideIdentificator.Side, levelMax,unit.Symbol)
                }));

                // TotalHeight receives levelMax, with WP and SP as converted defaults.
                tankShapes.Add(new TankShapeModel(texts.Rectangular_Vertical_Flat_Flat_Tank, TankShapeIdentificator.Rec_Ver, new List<TankSideDescriptor>()
                {
                        new TankSideDescriptor(TankSideIdentificator.TotalHeight, levelMax,unit.Symbol),
                        new TankSideDescriptor(TankSideIdentificator.WP, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                        new TankSideDescriptor(TankSideIdentificator.SP, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));

                // Six entries; WC and SC start equal to the other converted lengths.
                tankShapes.Add(new TankShapeModel(texts.Rectangular_Vertical_Flat_Conical_Tank, TankShapeIdentificator.Rec_Ver_Flat_Cone, new List<TankSideDescriptor>()
                {
                    new TankSideDescriptor(TankSideIdentificator.TotalHeight, levelMax,unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.WP, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.SP, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.Side, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.WC, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.SC, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));

                // The final shape of the Mass list, with the same four entries as its Level
                // counterpart.
                tankShapes.Add(new TankShapeModel(texts.Rectangular_Vertical_Flat_Slant_Tank, TankShapeIdentificator.Rec_Ver_Flat_Side, new List<TankSideDescriptor>()
                {
                    new TankSideDescriptor(TankSideIdentificator.TotalHeight, levelMax,unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.WP, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.SP, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol),
                    new TankSideDescriptor(TankSideIdentificator.Side, unitService.Convert(defaultTankSideValue,deviceLengthUnitId, selectedLengthUnit),unit.Symbol)
                }));
            }

            // The list is empty when tableType matches none of Level, Flow or Mass.
            return tankShapes;
        }
    }
}
