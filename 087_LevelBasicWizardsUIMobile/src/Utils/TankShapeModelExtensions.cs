/*
 * Maps a tank shape model to the file name of the picture that illustrates its shape. It is a pure
 * lookup on ShapeIdentificator with no shared state. A null model throws. Any identificator
 * without a case yields null, so a caller must handle a missing image. File names carry a V-number
 * prefix, and V1 to V6 each hold two identificators: one tank shape and one venturi, notch or
 * flume shape.
 */
namespace LevelBasicWizards.UI.Mobile.Utils
{
    using Level.ConversionTable;
    using LevelBasicWizardsServices.Contracts.SharedPageContracts.TankShape;
    using System;

    internal static class TankShapeModelExtensions
    {
        /// <summary>
        /// The model is checked before its ShapeIdentificator is read. A null model therefore
        /// raises ArgumentNullException naming the parameter rather than a null dereference.
        /// </summary>
        public static string GetImage(this TankShapeModel model)
        {
            if (model == null)
            {
                throw new ArgumentNullException(nameof(model));
            }

            switch (model.ShapeIdentificator)
            {
                // Cases are grouped by the file name prefix they return. Cylindrical_Horizontal
                // and Venturi_Rectangular, for example, both map to V1 files.
                case TankShapeIdentificator.Cylindrical_Horizontal:
                    return "V1_Cylindrical_Horizontal.png";
                case TankShapeIdentificator.Venturi_Rectangular:
                    return "V1_Venturi_Rectangular.png";

                case TankShapeIdentificator.Cylindrical_Horizontal_Ellipsoidal_Ellipsoidal:
                    return "V2_Cylindrical_Horizontal_Ellipsoidal_Ellipsoidal.png";
                case TankShapeIdentificator.Venturi_Trapezoidal:
                    return "V2_Venturi_Trapezodial.png";

                case TankShapeIdentificator.Cylindrical_Horizontal_Hemispherical_Hemispherical:
                    return "V3_Cylindrical_Horizontal_Hemispherical_Hemispherical.png";
                case TankShapeIdentificator.Venturi_U:
                    return "V3_Venturi_U.png";

                case TankShapeIdentificator.Cylindrical_Vertical:
                    return "V4_Cylindrical_Vertical.png";
                case TankShapeIdentificator.V_Notch:
                    return "V4_V_Notch.png";

                case TankShapeIdentificator.Cylindrical_Vertical_Ellipsoidal_Ellipsoidal:
                    return "V5_Cylindrical_Vertical_Ellipsoidal_Ellipsoidal.png";
                // The returned name is used exactly as written here, so renaming an image file
                // means changing this string too.
                case TankShapeIdentificator.Rectangular_Notch:
                    return "V5_Rectangular.png";

                case TankShapeIdentificator.Cylindrical_Vertical_Spherical_Spherical:
                    return "V6_Cylindrical_Vertical_Spherical_Spherical.png";
                case TankShapeIdentificator.Parshall:
                    return "V6_Parshall.png";

                // From V7 to V9, each prefix has a single identificator.
                case TankShapeIdentificator.Cylindrical_Vertical_Void_Conical:
                    return "V7_Cylindrical_Vertical_Void_Conical.png";

                case TankShapeIdentificator.Cylindrical_Vertical_Void_SLant:
                    return "V8_Cylindrical_Vertical_Void_Slant.png";

                case TankShapeIdentificator.Spherical:
                    return "V9_Spherical.png";

                case TankShapeIdentificator.Rectangular_Vertical_Flat_Flat:
                    return "V10_Rectangular_Vertical_Flat_Flat.png";
                case TankShapeIdentificator.Rectangular_Vertical_Flat_Conical:
                    return "V11_Rectangular_Vertical_Flat_Conical.png";
                case TankShapeIdentificator.Rectangular_Vertical_Flat_Slant:
                    return "V12_Rectangular_Vertical_Flat_Slant.png";
                // Identificators with no case, including any added to the enum later, return null
                // rather than throwing.
                default:
                    return null;
            }
        }
    }
}
