namespace DeviceModel.UnitModel
{
    /// <summary>
    /// Determines which strategy is used in the unit model
    /// </summary>
    public enum ConversionType
    {   
        /// <summary>
        /// Member order sets the numbers: SurfaceConversionOnly is 0 and DisplayOnly is 2.
        /// </summary>
        SurfaceConversionOnly,      // only convert the displayed text, the source value will not be changed
        RecalculateInModel,         // keep in sync with the internal model, e.g. recalculate parameter value on UI representation
        DisplayOnly                 // only used for UI display (no subsequent parameter value recalculation and event publishing)
    }
}
