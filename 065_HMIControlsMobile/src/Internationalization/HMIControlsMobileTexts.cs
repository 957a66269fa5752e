/*
 * Exposes this library's localized texts as ITextResource properties. Each property asks the base
 * class's CreateResource for the entry whose key matches its own name. It does so on first read
 * and keeps the result in its backing field. The constructor gives the base class this assembly, a
 * resource name pattern and a list of language codes.
 */
using TextResources;
using TextResources.ResourceManager;

namespace HMI.Controls.Mobile.Internationalization
{
	public class HMIControlsMobileTexts : LocalTextTableBase
	{

		#region fields

		/// <summary>
		/// Backing fields for the properties below. Each stays null until its property is first
		/// read and then holds the resource CreateResource returned.
		/// </summary>
		private ITextResource _CommitUnwrittenData;

		private ITextResource _PositiveAction;

		private ITextResource _NegativeAction;

		private ITextResource _IgnoreAction;

		private ITextResource _DataWrittenMessage;

		private ITextResource _StatusChangedToFormat;

		private ITextResource _FailureName;

		private ITextResource _OutOfSpecName;

		private ITextResource _FunctionCheckName;

		private ITextResource _MaintenanceName;

		private ITextResource _InfoName;

		private ITextResource _OccuredAt;

		private ITextResource _NoLogEntries;

		private ITextResource _PermissionsError;

		private ITextResource _NamurPopupTitle;

		private ITextResource _PopupOkButtonText;

		private ITextResource _PopupCancelButtonText;

		private ITextResource _PopupSaveButtonText;

		private ITextResource _PopupDeleteButtonText;

		private ITextResource _ShowAll;

		private ITextResource _ShowingXItemsFormat;

		private ITextResource _CommunicationError;

		private ITextResource _SearchPlaceholderKey;

		private ITextResource _PasswordPlaceHolder;

		private ITextResource _InvalidPasswordMessage;

		private ITextResource _UnknownAuthFailure;

		private ITextResource _EnterPasswordForRoleText;

		private ITextResource _CannotUnlockMessage;

		private ITextResource _AccessRoleChangedMessage;

		private ITextResource _EditParameterX;

		private ITextResource _SelectValueForX;

		private ITextResource _EditParameterTitle;

		private ITextResource _EditTableItem;

		private ITextResource _AddTableItem;

		private ITextResource _Import;

		private ITextResource _Export;

		private ITextResource _Options;

		private ITextResource _Position;

		private ITextResource _MoveTo;

		private ITextResource _MinRangeValueLabel;

		private ITextResource _MaxRangeValueLabel;

		private ITextResource _ReadAccessTitle;

		private ITextResource _WriteAccessTitle;

		private ITextResource _RawSpectrum;

		private ITextResource _CorrectedSpectrum;

		private ITextResource _EmptySpectrum;

		private ITextResource _AmplitudeAxisTitle;

		private ITextResource _DistanceAxisTitle;

		private ITextResource _IndexTitle;

		private ITextResource _TurnOffBleTitle;

		private ITextResource _TurnOffBleContent;

		private ITextResource _CSVSeparator;

		private ITextResource _DecimalSeparator;

		#endregion

		/// <summary>
		/// The name pattern carries a {0} slot and is passed to the base class with the seven
		/// language codes and this class's own assembly. The constructor itself does no work.
		/// </summary>
		public HMIControlsMobileTexts(ITextResourceManager textResourceManager) : base(textResourceManager, typeof(HMIControlsMobileTexts).Assembly, "HMI.Controls.Mobile.Internationalization.{0}.xml", new[] { "deu", "eng", "fra", "por", "rus", "spa", "zho" })
		{
		}

		#region resources

		/// <summary>
		/// The ?? pattern calls CreateResource at most once per property as long as it returns
		/// non-null. A null result leaves the field null, so the next read asks again.
		/// </summary>
		public ITextResource CommitUnwrittenData => _CommitUnwrittenData ?? (_CommitUnwrittenData = CreateResource(@"CommitUnwrittenData"));

		public ITextResource PositiveAction => _PositiveAction ?? (_PositiveAction = CreateResource(@"PositiveAction"));

		public ITextResource NegativeAction => _NegativeAction ?? (_NegativeAction = CreateResource(@"NegativeAction"));

		public ITextResource IgnoreAction => _IgnoreAction ?? (_IgnoreAction = CreateResource(@"IgnoreAction"));

		public ITextResource DataWrittenMessage => _DataWrittenMessage ?? (_DataWrittenMessage = CreateResource(@"DataWrittenMessage"));

		/// <summary>
		/// The key is the verbatim string passed to CreateResource. Renaming the property alone
		/// does not change which entry is fetched.
		/// </summary>
		public ITextResource StatusChangedToFormat => _StatusChangedToFormat ?? (_StatusChangedToFormat = CreateResource(@"StatusChangedToFormat"));

		public ITextResource FailureName => _FailureName ?? (_FailureName = CreateResource(@"FailureName"));

		public ITextResource OutOfSpecName => _OutOfSpecName ?? (_OutOfSpecName = CreateResource(@"OutOfSpecName"));

		public ITextResource FunctionCheckName => _FunctionCheckName ?? (_FunctionCheckName = CreateResource(@"FunctionCheckName"));

		public ITextResource MaintenanceName => _MaintenanceName ?? (_MaintenanceName = CreateResource(@"MaintenanceName"));

		public ITextResource InfoName => _InfoName ?? (_InfoName = CreateResource(@"InfoName"));

		/// <summary>
		/// Property and key share the spelling "OccuredAt". Changing one without the other makes
		/// them diverge.
		/// </summary>
		public ITextResource OccuredAt => _OccuredAt ?? (_OccuredAt = CreateResource(@"OccuredAt"));

		public ITextResource NoLogEntries => _NoLogEntries ?? (_NoLogEntries = CreateResource(@"NoLogEntries"));

		public ITextResource PermissionsError => _PermissionsError ?? (_PermissionsError = CreateResource(@"PermissionsError"));

		public ITextResource NamurPopupTitle => _NamurPopupTitle ?? (_NamurPopupTitle = CreateResource(@"NamurPopupTitle"));

		/// <summary>
		/// The popup button texts follow the same lazy pattern with one key per button.
		/// </summary>
		public ITextResource PopupOkButtonText => _PopupOkButtonText ?? (_PopupOkButtonText = CreateResource(@"PopupOkButtonText"));

		public ITextResource PopupCancelButtonText => _PopupCancelButtonText ?? (_PopupCancelButtonText = CreateResource(@"PopupCancelButtonText"));

		public ITextResource PopupSaveButtonText => _PopupSaveButtonText ?? (_PopupSaveButtonText = CreateResource(@"PopupSaveButtonText"));

		public ITextResource PopupDeleteButtonText => _PopupDeleteButtonText ?? (_PopupDeleteButtonText = CreateResource(@"PopupDeleteButtonText"));

		public ITextResource ShowAll => _ShowAll ?? (_ShowAll = CreateResource(@"ShowAll"));

		public ITextResource ShowingXItemsFormat => _ShowingXItemsFormat ?? (_ShowingXItemsFormat = CreateResource(@"ShowingXItemsFormat"));

		public ITextResource CommunicationError => _CommunicationError ?? (_CommunicationError = CreateResource(@"CommunicationError"));

		/// <summary>
		/// The key keeps the "Key" suffix that is part of the property name.
		/// </summary>
		public ITextResource SearchPlaceholderKey => _SearchPlaceholderKey ?? (_SearchPlaceholderKey = CreateResource(@"SearchPlaceholderKey"));

		public ITextResource PasswordPlaceHolder => _PasswordPlaceHolder ?? (_PasswordPlaceHolder = CreateResource(@"PasswordPlaceHolder"));

		public ITextResource InvalidPasswordMessage => _InvalidPasswordMessage ?? (_InvalidPasswordMessage = CreateResource(@"InvalidPasswordMessage"));

		public ITextResource UnknownAuthFailure => _UnknownAuthFailure ?? (_UnknownAuthFailure = CreateResource(@"UnknownAuthFailure"));

		public ITextResource EnterPasswordForRoleText => _EnterPasswordForRoleText ?? (_EnterPasswordForRoleText = CreateResource(@"EnterPasswordForRoleText"));

		public ITextResource CannotUnlockMessage => _CannotUnlockMessage ?? (_CannotUnlockMessage = CreateResource(@"CannotUnlockMessage"));

		public ITextResource AccessRoleChangedMessage => _AccessRoleChangedMessage ?? (_AccessRoleChangedMessage = CreateResource(@"AccessRoleChangedMessage"));

		/// <summary>
		/// EditParameterX and SelectValueForX are fetched like every other entry. Nothing in this
		/// class fills in or formats their text.
		/// </summary>
		public ITextResource EditParameterX => _EditParameterX ?? (_EditParameterX = CreateResource(@"EditParameterX"));

		public ITextResource SelectValueForX => _SelectValueForX ?? (_SelectValueForX = CreateResource(@"SelectValueForX"));

		public ITextResource EditParameterTitle => _EditParameterTitle ?? (_EditParameterTitle = CreateResource(@"EditParameterTitle"));

		public ITextResource EditTableItem => _EditTableItem ?? (_EditTableItem = CreateResource(@"EditTableItem"));

		public ITextResource AddTableItem => _AddTableItem ?? (_AddTableItem = CreateResource(@"AddTableItem"));

		public ITextResource Import => _Import ?? (_Import = CreateResource(@"Import"));

		public ITextResource Export => _Export ?? (_Export = CreateResource(@"Export"));

		public ITextResource Options => _Options ?? (_Options = CreateResource(@"Options"));

		public ITextResource Position => _Position ?? (_Position = CreateResource(@"Position"));

		public ITextResource MoveTo => _MoveTo ?? (_MoveTo = CreateResource(@"MoveTo"));

		/// <summary>
		/// Range labels and access titles each map to their own key, so a change to one entry
		/// affects only the property with that key.
		/// </summary>
		public ITextResource MinRangeValueLabel => _MinRangeValueLabel ?? (_MinRangeValueLabel = CreateResource(@"MinRangeValueLabel"));

		public ITextResource MaxRangeValueLabel => _MaxRangeValueLabel ?? (_MaxRangeValueLabel = CreateResource(@"MaxRangeValueLabel"));

		public ITextResource ReadAccessTitle => _ReadAccessTitle ?? (_ReadAccessTitle = CreateResource(@"ReadAccessTitle"));

		public ITextResource WriteAccessTitle => _WriteAccessTitle ?? (_WriteAccessTitle = CreateResource(@"WriteAccessTitle"));

		/// <summary>
		/// The spectrum and axis texts are separate entries, each created on its own first read.
		/// </summary>
		public ITextResource RawSpectrum => _RawSpectrum ?? (_RawSpectrum = CreateResource(@"RawSpectrum"));

		public ITextResource CorrectedSpectrum => _CorrectedSpectrum ?? (_CorrectedSpectrum = CreateResource(@"CorrectedSpectrum"));

		public ITextResource EmptySpectrum => _EmptySpectrum ?? (_EmptySpectrum = CreateResource(@"EmptySpectrum"));

		public ITextResource AmplitudeAxisTitle => _AmplitudeAxisTitle ?? (_AmplitudeAxisTitle = CreateResource(@"AmplitudeAxisTitle"));

		public ITextResource DistanceAxisTitle => _DistanceAxisTitle ?? (_DistanceAxisTitle = CreateResource(@"DistanceAxisTitle"));

		public ITextResource IndexTitle => _IndexTitle ?? (_IndexTitle = CreateResource(@"IndexTitle"));

		public ITextResource TurnOffBleTitle => _TurnOffBleTitle ?? (_TurnOffBleTitle = CreateResource(@"TurnOffBleTitle"));

		public ITextResource TurnOffBleContent => _TurnOffBleContent ?? (_TurnOffBleContent = CreateResource(@"TurnOffBleContent"));

		/// <summary>
		/// The separator entries are returned as ITextResource like the others, so callers read
		/// them through the same interface as display texts.
		/// </summary>
		public ITextResource CSVSeparator => _CSVSeparator ?? (_CSVSeparator = CreateResource(@"CSVSeparator"));

		/// <summary>
		/// The last property of the class, cached the same way as all the others.
		/// </summary>
		public ITextResource DecimalSeparator => _DecimalSeparator ?? (_DecimalSeparator = CreateResource(@"DecimalSeparator"));

		#endregion

	}

}
