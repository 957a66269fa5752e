/*
 * Supplies localized UI texts as one object per text key and registers that table with a shared
 * text resource manager. The constructor hands the base table the manager, this assembly, a file
 * name pattern with one {0} slot and seven language codes. Each property creates its text resource
 * on first read through CreateResource, using a key string equal to the property name. It then
 * keeps that resource in its own backing field for later reads. The extension method at the end
 * builds a new table and passes it to the manager's registration.
 */
using TextResources;
using TextResources.ResourceManager;

namespace OpticheckDiagnosisPlugin.UI.Mobile.Internationalization;

public class OpticheckDiagnosisPluginUIMobileTexts : LocalTextTableBase
{

    /// <summary>
    /// The codes are three-letter language codes. If the base fills the {0} slot with each one,
    /// "eng" yields OpticheckDiagnosisPlugin.UI.Mobile.Internationalization.eng.xml, so each listed
    /// code needs a matching XML resource in this assembly. Adding a language then means adding
    /// both the code here and its file.
    /// </summary>
    public OpticheckDiagnosisPluginUIMobileTexts( ITextResourceManager textResourceManager ) : 
        base( 
            textResourceManager, 
            typeof( OpticheckDiagnosisPluginUIMobileTexts ).Assembly, 
            "OpticheckDiagnosisPlugin.UI.Mobile.Internationalization.{0}.xml",
            new[]
            { 
                "deu", "eng", "fra", "por", "rus", "spa", "zho"
            } 
        )
    {
    }

    /// <summary>
    /// A null field means the resource has not been created yet. No shown code resets it, so once
    /// set it lives as long as this table.
    /// </summary>
    private ITextResource _Tab1Title;

    /// <summary>
    /// On the first read the field is null, so CreateResource("Tab1Title") runs, and the assignment
    /// both stores and returns its result. Later reads return the stored object. If CreateResource
    /// returned null, the ?? would call it again on every read.
    /// </summary>
    public ITextResource Tab1Title  => _Tab1Title ?? ( _Tab1Title = CreateResource( "Tab1Title" )  );

    private ITextResource _Tab1SubTitle;

    /// <summary>
    /// The key string is a literal, not derived from the property, so renaming a property leaves
    /// its key unchanged. Editing a key means the XML entries must use the new spelling.
    /// </summary>
    public ITextResource Tab1SubTitle  => _Tab1SubTitle ?? ( _Tab1SubTitle = CreateResource( "Tab1SubTitle" )  );

    private ITextResource _Tab2Title;

    public ITextResource Tab2Title  => _Tab2Title ?? ( _Tab2Title = CreateResource( "Tab2Title" )  );

    private ITextResource _Tab2SubTitle;

    public ITextResource Tab2SubTitle  => _Tab2SubTitle ?? ( _Tab2SubTitle = CreateResource( "Tab2SubTitle" )  );

    private ITextResource _Tab3Title;

    public ITextResource Tab3Title  => _Tab3Title ?? ( _Tab3Title = CreateResource( "Tab3Title" )  );

    private ITextResource _Tab3SubTitle;

    public ITextResource Tab3SubTitle  => _Tab3SubTitle ?? ( _Tab3SubTitle = CreateResource( "Tab3SubTitle" )  );

    private ITextResource _ShowReports;

    public ITextResource ShowReports  => _ShowReports ?? ( _ShowReports = CreateResource( "ShowReports" )  );

    private ITextResource _OptionsDialogTitleKey;

    /// <summary>
    /// Some keys end in Key, such as OptionsDialogTitleKey, SelectedKeyText and DeleteSuccessKey.
    /// That suffix is part of the literal lookup string, so the XML entries must carry it as well.
    /// </summary>
    public ITextResource OptionsDialogTitleKey  => _OptionsDialogTitleKey ?? ( _OptionsDialogTitleKey = CreateResource( "OptionsDialogTitleKey" )  );

    private ITextResource _SelectAllText;

    public ITextResource SelectAllText  => _SelectAllText ?? ( _SelectAllText = CreateResource( "SelectAllText" )  );

    private ITextResource _SelectedKeyText;

    public ITextResource SelectedKeyText  => _SelectedKeyText ?? ( _SelectedKeyText = CreateResource( "SelectedKeyText" )  );

    private ITextResource _PopupDeleteTitle;

    /// <summary>
    /// The four PopupDelete keys are read separately, and each is created on its own first read, so
    /// reading one popup text does not create the others.
    /// </summary>
    public ITextResource PopupDeleteTitle  => _PopupDeleteTitle ?? ( _PopupDeleteTitle = CreateResource( "PopupDeleteTitle" )  );

    private ITextResource _PopupDeleteDescription;

    public ITextResource PopupDeleteDescription  => _PopupDeleteDescription ?? ( _PopupDeleteDescription = CreateResource( "PopupDeleteDescription" )  );

    private ITextResource _PopupDeletePositiveBtn;

    public ITextResource PopupDeletePositiveBtn  => _PopupDeletePositiveBtn ?? ( _PopupDeletePositiveBtn = CreateResource( "PopupDeletePositiveBtn" )  );

    private ITextResource _PopupDeleteNegativeBtn;

    public ITextResource PopupDeleteNegativeBtn  => _PopupDeleteNegativeBtn ?? ( _PopupDeleteNegativeBtn = CreateResource( "PopupDeleteNegativeBtn" )  );

    private ITextResource _DeleteSuccessKey;

    public ITextResource DeleteSuccessKey  => _DeleteSuccessKey ?? ( _DeleteSuccessKey = CreateResource( "DeleteSuccessKey" )  );

    private ITextResource _Inspector;

    public ITextResource Inspector  => _Inspector ?? ( _Inspector = CreateResource( "Inspector" )  );

    private ITextResource _Customer;

    public ITextResource Customer  => _Customer ?? ( _Customer = CreateResource( "Customer" )  );

    private ITextResource _Location;

    public ITextResource Location  => _Location ?? ( _Location = CreateResource( "Location" )  );

    private ITextResource _Level;

    public ITextResource Level  => _Level ?? ( _Level = CreateResource( "Level" )  );

    private ITextResource _NotAvailable;

    public ITextResource NotAvailable  => _NotAvailable ?? ( _NotAvailable = CreateResource( "NotAvailable" )  );

    private ITextResource _NoReports;

    public ITextResource NoReports  => _NoReports ?? ( _NoReports = CreateResource( "NoReports" )  );

    private ITextResource _ShowingXItemsFormat;

    /// <summary>
    /// ShowingXItemsFormat is returned as a plain ITextResource like the others. Nothing in this
    /// class fills in a count, so any formatting has to happen where the text is used.
    /// </summary>
    public ITextResource ShowingXItemsFormat  => _ShowingXItemsFormat ?? ( _ShowingXItemsFormat = CreateResource( "ShowingXItemsFormat" )  );

    private ITextResource _ToolbarSearchPlaceHolder;

    public ITextResource ToolbarSearchPlaceHolder  => _ToolbarSearchPlaceHolder ?? ( _ToolbarSearchPlaceHolder = CreateResource( "ToolbarSearchPlaceHolder" )  );

    private ITextResource _ShowAll;

    public ITextResource ShowAll  => _ShowAll ?? ( _ShowAll = CreateResource( "ShowAll" )  );

    private ITextResource _VerificationInProgressPopupTitle;

    public ITextResource VerificationInProgressPopupTitle  => _VerificationInProgressPopupTitle ?? ( _VerificationInProgressPopupTitle = CreateResource( "VerificationInProgressPopupTitle" )  );

    private ITextResource _VerificationInProgressPopupDescription;

    public ITextResource VerificationInProgressPopupDescription  => _VerificationInProgressPopupDescription ?? ( _VerificationInProgressPopupDescription = CreateResource( "VerificationInProgressPopupDescription" )  );

    private ITextResource _LevelOfVerification;

    public ITextResource LevelOfVerification  => _LevelOfVerification ?? ( _LevelOfVerification = CreateResource( "LevelOfVerification" )  );

    private ITextResource _TestSteps;

    public ITextResource TestSteps  => _TestSteps ?? ( _TestSteps = CreateResource( "TestSteps" )  );

    private ITextResource _AdditionalInformation;

    public ITextResource AdditionalInformation  => _AdditionalInformation ?? ( _AdditionalInformation = CreateResource( "AdditionalInformation" )  );

    private ITextResource _FillFormLabel;

    public ITextResource FillFormLabel  => _FillFormLabel ?? ( _FillFormLabel = CreateResource( "FillFormLabel" )  );

    private ITextResource _CustomerDataLabel;

    public ITextResource CustomerDataLabel  => _CustomerDataLabel ?? ( _CustomerDataLabel = CreateResource( "CustomerDataLabel" )  );

    private ITextResource _Name;

    public ITextResource Name  => _Name ?? ( _Name = CreateResource( "Name" )  );

    private ITextResource _Address;

    public ITextResource Address  => _Address ?? ( _Address = CreateResource( "Address" )  );

    private ITextResource _Phone;

    public ITextResource Phone  => _Phone ?? ( _Phone = CreateResource( "Phone" )  );

    private ITextResource _Email;

    public ITextResource Email  => _Email ?? ( _Email = CreateResource( "Email" )  );

    private ITextResource _VerificationDataLabel;

    public ITextResource VerificationDataLabel  => _VerificationDataLabel ?? ( _VerificationDataLabel = CreateResource( "VerificationDataLabel" )  );

    private ITextResource _InspectorName;

    public ITextResource InspectorName  => _InspectorName ?? ( _InspectorName = CreateResource( "InspectorName" )  );

    private ITextResource _DeviceLocation;

    public ITextResource DeviceLocation  => _DeviceLocation ?? ( _DeviceLocation = CreateResource( "DeviceLocation" )  );

    private ITextResource _VerificationReason;

    public ITextResource VerificationReason  => _VerificationReason ?? ( _VerificationReason = CreateResource( "VerificationReason" )  );

    private ITextResource _VerificationDetailsLabel;

    public ITextResource VerificationDetailsLabel  => _VerificationDetailsLabel ?? ( _VerificationDetailsLabel = CreateResource( "VerificationDetailsLabel" )  );

    private ITextResource _Temperature;

    public ITextResource Temperature  => _Temperature ?? ( _Temperature = CreateResource( "Temperature" )  );

    /// <summary>
    /// Temperature is followed by a generic Unit key, while the later measures have their own unit
    /// keys (PressureUnit, DensityUnit, InletUnit, OutletUnit). A view pairing a value with its
    /// unit must pick the matching key.
    /// </summary>
    private ITextResource _Unit;

    public ITextResource Unit  => _Unit ?? ( _Unit = CreateResource( "Unit" )  );

    private ITextResource _Pressure;

    public ITextResource Pressure  => _Pressure ?? ( _Pressure = CreateResource( "Pressure" )  );

    private ITextResource _PressureUnit;

    public ITextResource PressureUnit  => _PressureUnit ?? ( _PressureUnit = CreateResource( "PressureUnit" )  );

    private ITextResource _Density;

    public ITextResource Density  => _Density ?? ( _Density = CreateResource( "Density" )  );

    private ITextResource _DensityUnit;

    public ITextResource DensityUnit  => _DensityUnit ?? ( _DensityUnit = CreateResource( "DensityUnit" )  );

    private ITextResource _Inlet;

    public ITextResource Inlet  => _Inlet ?? ( _Inlet = CreateResource( "Inlet" )  );

    private ITextResource _InletUnit;

    public ITextResource InletUnit  => _InletUnit ?? ( _InletUnit = CreateResource( "InletUnit" )  );

    private ITextResource _Outlet;

    public ITextResource Outlet  => _Outlet ?? ( _Outlet = CreateResource( "Outlet" )  );

    private ITextResource _OutletUnit;

    public ITextResource OutletUnit  => _OutletUnit ?? ( _OutletUnit = CreateResource( "OutletUnit" )  );

    private ITextResource _Comments;

    public ITextResource Comments  => _Comments ?? ( _Comments = CreateResource( "Comments" )  );

    private ITextResource _ProcessMedium;

    public ITextResource ProcessMedium  => _ProcessMedium ?? ( _ProcessMedium = CreateResource( "ProcessMedium" )  );

    private ITextResource _DialogTitle;

    /// <summary>
    /// DialogTitle, DialogPositiveButton and DialogNegativeButton are keys separate from the
    /// PopupDelete ones, so changing one set of texts leaves the other unchanged.
    /// </summary>
    public ITextResource DialogTitle  => _DialogTitle ?? ( _DialogTitle = CreateResource( "DialogTitle" )  );

    private ITextResource _DialogPositiveButton;

    public ITextResource DialogPositiveButton  => _DialogPositiveButton ?? ( _DialogPositiveButton = CreateResource( "DialogPositiveButton" )  );

    private ITextResource _DialogNegativeButton;

    public ITextResource DialogNegativeButton  => _DialogNegativeButton ?? ( _DialogNegativeButton = CreateResource( "DialogNegativeButton" )  );

    private ITextResource _SearchPlaceholder;

    /// <summary>
    /// SearchPlaceholder and ToolbarSearchPlaceHolder are two distinct keys whose spellings differ
    /// in case as well as prefix, so each needs its own XML entry.
    /// </summary>
    public ITextResource SearchPlaceholder  => _SearchPlaceholder ?? ( _SearchPlaceholder = CreateResource( "SearchPlaceholder" )  );

    private ITextResource _OpenReport;

    public ITextResource OpenReport  => _OpenReport ?? ( _OpenReport = CreateResource( "OpenReport" )  );

    private ITextResource _RunVerification;

    public ITextResource RunVerification  => _RunVerification ?? ( _RunVerification = CreateResource( "RunVerification" )  );

    private ITextResource _VerificationRunning;

    /// <summary>
    /// RunVerification, VerificationRunning and VerificationFinished are three independent
    /// resources. The class keeps no state linking them, so the caller decides which one appears.
    /// </summary>
    public ITextResource VerificationRunning  => _VerificationRunning ?? ( _VerificationRunning = CreateResource( "VerificationRunning" )  );

    private ITextResource _VerificationFinished;

    public ITextResource VerificationFinished  => _VerificationFinished ?? ( _VerificationFinished = CreateResource( "VerificationFinished" )  );

    private ITextResource _RequiredActionsOk;

    public ITextResource RequiredActionsOk  => _RequiredActionsOk ?? ( _RequiredActionsOk = CreateResource( "RequiredActionsOk" )  );

    private ITextResource _RequiredActionsTitle;

    public ITextResource RequiredActionsTitle  => _RequiredActionsTitle ?? ( _RequiredActionsTitle = CreateResource( "RequiredActionsTitle" )  );

    private ITextResource _RequiredActionsLabel;

    public ITextResource RequiredActionsLabel  => _RequiredActionsLabel ?? ( _RequiredActionsLabel = CreateResource( "RequiredActionsLabel" )  );

    private ITextResource _AlertTitle;

    public ITextResource AlertTitle  => _AlertTitle ?? ( _AlertTitle = CreateResource( "AlertTitle" )  );

    private ITextResource _Ok;

    public ITextResource Ok  => _Ok ?? ( _Ok = CreateResource( "Ok" )  );

    private ITextResource _MandatoryFieldEmpty;

    /// <summary>
    /// MandatoryFieldEmpty and MandatoryFieldsEmpty differ by one letter and are separate keys, so
    /// choosing the singular or plural text is up to the caller.
    /// </summary>
    public ITextResource MandatoryFieldEmpty  => _MandatoryFieldEmpty ?? ( _MandatoryFieldEmpty = CreateResource( "MandatoryFieldEmpty" )  );

    private ITextResource _MandatoryFieldsEmpty;

    public ITextResource MandatoryFieldsEmpty  => _MandatoryFieldsEmpty ?? ( _MandatoryFieldsEmpty = CreateResource( "MandatoryFieldsEmpty" )  );

    private ITextResource _AmpermeterReference;

    /// <summary>
    /// The last key follows the same lazy pattern. A new text needs a new field, a new property and
    /// a matching entry with the same key in the XML files.
    /// </summary>
    public ITextResource AmpermeterReference  => _AmpermeterReference ?? ( _AmpermeterReference = CreateResource( "AmpermeterReference" )  );

}

/// <summary>
/// Lets callers build and register this table straight from a text resource manager.
/// </summary>
public static class TextResourceManagerExtensions
{  
    public static OpticheckDiagnosisPluginUIMobileTexts OpticheckDiagnosisPluginUIMobileTexts(
       this ITextResourceManager @this
    )
    {
        // Each call constructs a new table bound to this same manager and returns whatever
        // RegisterTextResource returns for it. Calling it twice therefore creates two tables,
        // unless the manager hands back one it already holds.
        return @this.RegisterTextResource( new OpticheckDiagnosisPluginUIMobileTexts( @this ), false );
    }
}
