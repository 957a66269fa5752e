/*
 * Lists tank and channel shapes as integers numbered implicitly from zero in declaration order, so
 * Parshall is 0 and Rectangular_Vertical_Flat_Slant is 17.
 */
namespace Level.ConversionTable
{
    /// <summary>
    /// The tank shape identificators, sync with Level.Tank.Shape.Tag
    /// </summary>
    public enum TankShapeIdentificator : int
    {
        /// <summary>
        /// Add new members at the end, because inserting or reordering one shifts the numeric value
        /// of every later member.
        /// </summary>
        Parshall,
        V_Notch,
        Rectangular_Notch,
        Venturi_Rectangular,
        Venturi_Trapezoidal,
        Venturi_U,
        Cylindrical_Horizontal,
        Cylindrical_Horizontal_Ellipsoidal_Ellipsoidal,
        Cylindrical_Horizontal_Hemispherical_Hemispherical,
        Cylindrical_Vertical,
        Cylindrical_Vertical_Ellipsoidal_Ellipsoidal,
        Cylindrical_Vertical_Spherical_Spherical,
        Cylindrical_Vertical_Void_Conical,
        Cylindrical_Vertical_Void_SLant,
        Spherical,
        Rectangular_Vertical_Flat_Flat,
        Rectangular_Vertical_Flat_Conical,
        Rectangular_Vertical_Flat_Slant,
    }
}
