using TextResources;
using TextResources.ResourceManager;








namespace LevelBasicWizardsServices.Contracts.Internationalization
{
    /// <summary>
    /// Text resources with an generated implementation:
    /// - imported from resource file
    /// - imported from service resource file
    /// - local
    /// </summary>
    public class LevelBasicWizardsServicesContractsTexts :
        LocalTextTableBase
    {
        /// <summary>
        /// Constructor. Creates a resource for each field resource from resource file.
        /// The text resources are imported from:
        /// - this component
        /// - hosting service which implements this component
        /// </summary>
        /// <param name="textResourceManager"></param>
        public LevelBasicWizardsServicesContractsTexts(ITextResourceManager textResourceManager) :  base(textResourceManager, typeof(LevelBasicWizardsServicesContractsTexts).Assembly, "LevelBasicWizardsServices.Contracts.Internationalization.LevelBasicWizardsServicesContractsTexts", new string[] {"HMI.Core","HMI.Core.Services","Level.ConversionTable","LevelImportExport.Internationalization.LevelImportExportTexts","Services.BasicWizards.ImportExport.Storage.Contracts","Services.BasicWizards.ImportExport.Storage.Internationalization.UsbTexts",})
        {
        }
        /// <summary>
        /// Text resource for InvalidRanges 
        /// </summary>
        ITextResource invalidRanges;

        /// <summary>
        /// The resource is created on first read and cached in its field, so each key is looked up
        /// once per instance; the same pattern holds for every property below.
        /// </summary>
        public ITextResource InvalidRanges
        {
            // The key string must match the resource name exactly; renaming the property without
            // the key, or the key without the resource file, breaks the lookup.
            get { return invalidRanges ?? (invalidRanges = CreateResource("InvalidRanges")); }
        }
        /// <summary>
        /// Text resource for InvalidMinimumFlowHeightValue 
        /// </summary>
        ITextResource invalidMinimumFlowHeightValue;

        public ITextResource InvalidMinimumFlowHeightValue
        {
            // Reading this from two threads at once may create the resource twice, because the
            // null check and the assignment are not atomic; the last write wins.
            get { return invalidMinimumFlowHeightValue ?? (invalidMinimumFlowHeightValue = CreateResource("InvalidMinimumFlowHeightValue")); }
        }
        /// <summary>
        /// Text resource for InvalidPercent100Value 
        /// </summary>
        ITextResource invalidPercent100Value;

        public ITextResource InvalidPercent100Value
        {
            // Percent100 and Percent0 are separate keys so that each end of the range can report
            // its own error.
            get { return invalidPercent100Value ?? (invalidPercent100Value = CreateResource("InvalidPercent100Value")); }
        }
        /// <summary>
        /// Text resource for InvalidPercent0Value 
        /// </summary>
        ITextResource invalidPercent0Value;

        public ITextResource InvalidPercent0Value
        {
            get { return invalidPercent0Value ?? (invalidPercent0Value = CreateResource("InvalidPercent0Value")); }
        }
        /// <summary>
        /// Text resource for MinFlowHeight 
        /// </summary>
        ITextResource minFlowHeight;

        public ITextResource MinFlowHeight
        {
            get { return minFlowHeight ?? (minFlowHeight = CreateResource("MinFlowHeight")); }
        }
        /// <summary>
        /// Text resource for DeviceConnectionMessage 
        /// </summary>
        ITextResource deviceConnectionMessage;

        public ITextResource DeviceConnectionMessage
        {
            // Like every property here, this returns the same cached instance on each later read.
            get { return deviceConnectionMessage ?? (deviceConnectionMessage = CreateResource("DeviceConnectionMessage")); }
        }
        /// <summary>
        /// Text resource for DeleteConversionTableDialogText 
        /// </summary>
        ITextResource deleteConversionTableDialogText;

        public ITextResource DeleteConversionTableDialogText
        {
            get { return deleteConversionTableDialogText ?? (deleteConversionTableDialogText = CreateResource("DeleteConversionTableDialogText")); }
        }
        /// <summary>
        /// Text resource for DeviceMustBeOnline 
        /// </summary>
        ITextResource deviceMustBeOnline;

        public ITextResource DeviceMustBeOnline
        {
            get { return deviceMustBeOnline ?? (deviceMustBeOnline = CreateResource("DeviceMustBeOnline")); }
        }
        /// <summary>
        /// Text resource for PercentRangeLabel 
        /// </summary>
        ITextResource percentRangeLabel;

        public ITextResource PercentRangeLabel
        {
            get { return percentRangeLabel ?? (percentRangeLabel = CreateResource("PercentRangeLabel")); }
        }
        /// <summary>
        /// Text resource for PercentRangeUnit 
        /// </summary>
        ITextResource percentRangeUnit;

        public ITextResource PercentRangeUnit
        {
            // Only the spacing differs here; this lazy caching behaves exactly like the other
            // properties.
            get { return percentRangeUnit ??( percentRangeUnit = CreateResource("PercentRangeUnit")); }
        }
        /// <summary>
        /// Text resource for InvalidKFactor 
        /// </summary>
        ITextResource invalidKFactor;

        public ITextResource InvalidKFactor
        {
            get { return invalidKFactor ?? (invalidKFactor = CreateResource("InvalidKFactor")); }
        }
        /// <summary>
        /// Text resource for InvalidExposant 
        /// </summary>
        ITextResource invalidExposant;

        public ITextResource InvalidExposant
        {
            // The key keeps the spelling "Exposant", which must match the resource file even where
            // the wording looks unusual.
            get { return invalidExposant ?? (invalidExposant = CreateResource("InvalidExposant")); }
        }
        /// <summary>
        /// Text resource for InvalidExposantOrFactor 
        /// </summary>
        ITextResource invalidExposantOrFactor;

        public ITextResource InvalidExposantOrFactor
        {
            // This is a separate message from the two above, used when the exponent and the factor
            // are rejected together rather than one at a time.
            get { return invalidExposantOrFactor ?? (invalidExposantOrFactor = CreateResource("InvalidExposantOrFactor")); }
        }
        /// <summary>
        /// Text resource for DistanceValuesNotValid 
        /// </summary>
        ITextResource distanceValuesNotValid;

        public ITextResource DistanceValuesNotValid
        {
            get { return distanceValuesNotValid ?? (distanceValuesNotValid = CreateResource("DistanceValuesNotValid")); }
        }
        /// <summary>
        /// Text resource for DistanceValuesNotValidOldParameters 
        /// </summary>
        ITextResource distanceValuesNotValidOldParameters;

        public ITextResource DistanceValuesNotValidOldParameters
        {
            // This key differs from DistanceValuesNotValid only by its suffix; both must exist in
            // the resource file.
            get { return distanceValuesNotValidOldParameters ?? (distanceValuesNotValidOldParameters = CreateResource("DistanceValuesNotValidOldParameters")); }
        }
        /// <summary>
        /// Text resource for InvalidTag 
        /// </summary>
        ITextResource invalidTag;

        public ITextResource InvalidTag
        {
            get { return invalidTag ?? (invalidTag = CreateResource("InvalidTag")); }
        }
        /// <summary>
        /// Text resource for MeasuredDistanceLabel 
        /// </summary>
        ITextResource measuredDistanceLabel;

        public ITextResource MeasuredDistanceLabel
        {
            get { return measuredDistanceLabel ?? (measuredDistanceLabel = CreateResource("MeasuredDistanceLabel")); }
        }
        /// <summary>
        /// Text resource for Parshall_Tank 
        /// </summary>
        ITextResource parshallTank;

        /// <summary>
        /// The tank-shape properties keep underscores in their public names because those names
        /// equal the resource keys; only the backing fields use camel case.
        /// </summary>
        public ITextResource Parshall_Tank
        {
            get { return parshallTank ?? (parshallTank = CreateResource("Parshall_Tank")); }
        }
        /// <summary>
        /// Text resource for V_Notch_Tank 
        /// </summary>
        ITextResource vNotchTank;

        public ITextResource V_Notch_Tank
        {
            get { return vNotchTank ?? (vNotchTank = CreateResource("V_Notch_Tank")); }
        }
        /// <summary>
        /// Text resource for Rectangular_Notch_Tank 
        /// </summary>
        ITextResource rectangularNotchTank;

        public ITextResource Rectangular_Notch_Tank
        {
            get { return rectangularNotchTank ?? (rectangularNotchTank = CreateResource("Rectangular_Notch_Tank")); }
        }
        /// <summary>
        /// Text resource for Venturi_Rectangular_Tank 
        /// </summary>
        ITextResource venturiRectangularTank;

        public ITextResource Venturi_Rectangular_Tank
        {
            get { return venturiRectangularTank ?? (venturiRectangularTank = CreateResource("Venturi_Rectangular_Tank")); }
        }
        /// <summary>
        /// Text resource for Venturi_Trapezoidal_Tank 
        /// </summary>
        ITextResource venturiTrapezoidalTank;

        public ITextResource Venturi_Trapezoidal_Tank
        {
            get { return venturiTrapezoidalTank ?? (venturiTrapezoidalTank = CreateResource("Venturi_Trapezoidal_Tank")); }
        }
        /// <summary>
        /// Text resource for Venturi_U_Tank 
        /// </summary>
        ITextResource venturiUTank;

        public ITextResource Venturi_U_Tank
        {
            get { return venturiUTank ?? (venturiUTank = CreateResource("Venturi_U_Tank")); }
        }
        /// <summary>
        /// Text resource for Cylindrical_Horizontal_Tank 
        /// </summary>
        ITextResource cylindricalHorizontalTank;

        public ITextResource Cylindrical_Horizontal_Tank
        {
            get { return cylindricalHorizontalTank ?? (cylindricalHorizontalTank = CreateResource("Cylindrical_Horizontal_Tank")); }
        }
        /// <summary>
        /// Text resource for Cylindrical_Horizontal_Ellipsoidal_Ellipsoidal_Tank 
        /// </summary>
        ITextResource cylindricalHorizontalEllipsoidalEllipsoidalTank;

        public ITextResource Cylindrical_Horizontal_Ellipsoidal_Ellipsoidal_Tank
        {
            // The repeated segment in the key is part of the resource name and must be kept as
            // written.
            get { return cylindricalHorizontalEllipsoidalEllipsoidalTank ?? (cylindricalHorizontalEllipsoidalEllipsoidalTank = CreateResource("Cylindrical_Horizontal_Ellipsoidal_Ellipsoidal_Tank")); }
        }
        /// <summary>
        /// Text resource for Cylindrical_Horizontal_Hemispherical_Hemispherical_Tank 
        /// </summary>
        ITextResource cylindricalHorizontalHemisphericalHemisphericalTank;

        public ITextResource Cylindrical_Horizontal_Hemispherical_Hemispherical_Tank
        {
            get { return cylindricalHorizontalHemisphericalHemisphericalTank ?? (cylindricalHorizontalHemisphericalHemisphericalTank = CreateResource("Cylindrical_Horizontal_Hemispherical_Hemispherical_Tank")); }
        }
        /// <summary>
        /// Text resource for Cylindrical_Vertical_Tank 
        /// </summary>
        ITextResource cylindricalVerticalTank;

        public ITextResource Cylindrical_Vertical_Tank
        {
            get { return cylindricalVerticalTank ?? (cylindricalVerticalTank = CreateResource("Cylindrical_Vertical_Tank")); }
        }
        /// <summary>
        /// Text resource for Cylindrical_Vertical_Ellipsoidal_Ellipsoidal_Tank 
        /// </summary>
        ITextResource cylindricalVerticalEllipsoidalEllipsoidalTank;

        public ITextResource Cylindrical_Vertical_Ellipsoidal_Ellipsoidal_Tank
        {
            get { return cylindricalVerticalEllipsoidalEllipsoidalTank ?? (cylindricalVerticalEllipsoidalEllipsoidalTank = CreateResource("Cylindrical_Vertical_Ellipsoidal_Ellipsoidal_Tank")); }
        }
        /// <summary>
        /// Text resource for Cylindrical_Vertical_Spherical_Spherical_Tank 
        /// </summary>
        ITextResource cylindricalVerticalSphericalSphericalTank;

        public ITextResource Cylindrical_Vertical_Spherical_Spherical_Tank
        {
            get { return cylindricalVerticalSphericalSphericalTank ?? (cylindricalVerticalSphericalSphericalTank = CreateResource("Cylindrical_Vertical_Spherical_Spherical_Tank")); }
        }
        /// <summary>
        /// Text resource for Cylindrical_Vertical_Void_Conical_Tank 
        /// </summary>
        ITextResource cylindricalVerticalVoidConicalTank;

        public ITextResource Cylindrical_Vertical_Void_Conical_Tank
        {
            get { return cylindricalVerticalVoidConicalTank ?? (cylindricalVerticalVoidConicalTank = CreateResource("Cylindrical_Vertical_Void_Conical_Tank")); }
        }
        /// <summary>
        /// Text resource for Cylindrical_Vertical_Void_SLant_Tank 
        /// </summary>
        ITextResource cylindricalVerticalVoidSlantTank;

        public ITextResource Cylindrical_Vertical_Void_SLant_Tank
        {
            // The key is spelled with a capital L in "SLant", which differs from the other "Slant"
            // keys; the property name and key must stay identical to the resource entry.
            get { return cylindricalVerticalVoidSlantTank ?? (cylindricalVerticalVoidSlantTank = CreateResource("Cylindrical_Vertical_Void_SLant_Tank")); }
        }
        /// <summary>
        /// Text resource for Spherical_Tank 
        /// </summary>
        ITextResource sphericalTank;

        public ITextResource Spherical_Tank
        {
            get { return sphericalTank ?? (sphericalTank = CreateResource("Spherical_Tank")); }
        }
        /// <summary>
        /// Text resource for Rectangular_Vertical_Flat_Flat_Tank 
        /// </summary>
        ITextResource rectangularVerticalFlatFlatTank;

        public ITextResource Rectangular_Vertical_Flat_Flat_Tank
        {
            get { return rectangularVerticalFlatFlatTank ?? (rectangularVerticalFlatFlatTank = CreateResource("Rectangular_Vertical_Flat_Flat_Tank")); }
        }
        /// <summary>
        /// Text resource for Rectangular_Vertical_Flat_Conical_Tank 
        /// </summary>
        ITextResource rectangularVerticalFlatConicalTank;

        public ITextResource Rectangular_Vertical_Flat_Conical_Tank
        {
            get { return rectangularVerticalFlatConicalTank ?? (rectangularVerticalFlatConicalTank = CreateResource("Rectangular_Vertical_Flat_Conical_Tank")); }
        }
        /// <summary>
        /// Text resource for Rectangular_Vertical_Flat_Slant_Tank 
        /// </summary>
        ITextResource rectangularVerticalFlatSlantTank;

        public ITextResource Rectangular_Vertical_Flat_Slant_Tank
        {
            // This is the last shape key; a new shape needs both a resource entry and a property
            // built the same way.
            get { return rectangularVerticalFlatSlantTank ?? (rectangularVerticalFlatSlantTank = CreateResource("Rectangular_Vertical_Flat_Slant_Tank")); }
        }
    }
}
