using System.Reflection;

using TextResources.ResourceManager;

namespace MIRETO.Internationalization
{
	/// <summary>
	/// Translated text resources.
	/// </summary>
	public class Translations : LocalTextTableBase
	{
		/// <summary>
		/// Each field stays null until its property is first read. The property then stores the
		/// result of CreateResource here, so each key is created once per Translations instance.
		/// Only the matching property should assign a field; setting one from elsewhere would
		/// replace the cached text for that key.
		/// </summary>
		private TextResources.ITextResource _setup_picker_title;
		private TextResources.ITextResource _deviceMenu_About;
		private TextResources.ITextResource _deviceMenu_Contact_Privacy;
		private TextResources.ITextResource _deviceMenu_ContactSupport;
		private TextResources.ITextResource _deviceMenu_DataProtection;
		private TextResources.ITextResource _deviceMenu_Imprint;
		private TextResources.ITextResource _deviceMenu_ContactSupport_link;
		private TextResources.ITextResource _deviceMenu_DataProtection_link;
		private TextResources.ITextResource _deviceMenu_Imprint_link;
		private TextResources.ITextResource _deviceMenu_AppSettings;
		private TextResources.ITextResource _deviceMenu_Configuration;
		private TextResources.ITextResource _deviceMenu_Connection;
		private TextResources.ITextResource _deviceMenu_DeviceInfo;
		private TextResources.ITextResource _deviceMenu_DeviceStatus;
		private TextResources.ITextResource _deviceMenu_Measurements;
		private TextResources.ITextResource _deviceMenu_Simulation;
		private TextResources.ITextResource _deviceMenu_totalisers;
		private TextResources.ITextResource _deviceMenu_Verification;
		private TextResources.ITextResource _deviceMenu_SpecialSetup;
		/// <summary>
		/// The dialog_* fields pair with the *_positive_btn and *_negative_btn fields further down.
		/// A key added to one dialog needs its own field and property too, because nothing here
		/// derives one key from another.
		/// </summary>
		private TextResources.ITextResource _dialog_connect;
		private TextResources.ITextResource _dialog_disconnect;
		private TextResources.ITextResource _string_device;
		private TextResources.ITextResource _title_MainPage;
		private TextResources.ITextResource _dialog_disconnect_negative_btn;
		private TextResources.ITextResource _dialog_disconnect_positive_btn;
		private TextResources.ITextResource _title_about;
		private TextResources.ITextResource _title_device_info;
		private TextResources.ITextResource _title_device_status;
		private TextResources.ITextResource _title_totalisers;
		private TextResources.ITextResource _title_measurements;
		private TextResources.ITextResource _title_configuration;
		private TextResources.ITextResource _title_verification;
		private TextResources.ITextResource _simulation_page_text_description;
		private TextResources.ITextResource _title_simulation;
		private TextResources.ITextResource _title_specialSetup;
		private TextResources.ITextResource _settings_decimals;
		private TextResources.ITextResource _settings_detailed_log;
		private TextResources.ITextResource _settings_font;
		private TextResources.ITextResource _settings_measurement_history;
		private TextResources.ITextResource _settings_theme;
		private TextResources.ITextResource _settings_theme_popup_title;
		private TextResources.ITextResource _settings_theme_light;
		private TextResources.ITextResource _settings_theme_dark;
		private TextResources.ITextResource _settings_theme_auto;
		private TextResources.ITextResource _settings_simulation;
		private TextResources.ITextResource _settings_analytics;
		private TextResources.ITextResource _title_settings;
		private TextResources.ITextResource _title_menu;
		private TextResources.ITextResource _dialog_connect_positive_btn;
		private TextResources.ITextResource _title_data_privacy;
		private TextResources.ITextResource _title_contact_info;
		private TextResources.ITextResource _title_licenses;
		private TextResources.ITextResource _title_imprint;
		private TextResources.ITextResource _string_data_imprint_text;
		private TextResources.ITextResource _string_data_privacy_text;
		private TextResources.ITextResource _string_contact_info_text;
		/// <summary>
		/// string_license_apache2 and license_apache2 are separate fields with separate keys. Each
		/// resolves only the key named in its own property, so the XML files must define both keys.
		/// </summary>
		private TextResources.ITextResource _string_license_apache2;
		private TextResources.ITextResource _license_ble_title;
		private TextResources.ITextResource _license_apache2;
		private TextResources.ITextResource _deviceMenu_EGD;
		private TextResources.ITextResource _deviceMenu_DeviceMapping;
		private TextResources.ITextResource _alert_cancel_text;
		private TextResources.ITextResource _alert_could_not_connect;
		private TextResources.ITextResource _alert_could_not_connect_title;
		private TextResources.ITextResource _ALERT_WRITE_FINISHED;
		private TextResources.ITextResource _ALERT_WRITE_FINISHED_TITLE;
		private TextResources.ITextResource _action_cancel;
		private TextResources.ITextResource _action_negative;
		private TextResources.ITextResource _action_positive;
		private TextResources.ITextResource _action_positive_ok;
		private TextResources.ITextResource _title_warning;
		private TextResources.ITextResource _title_write_changes;
		private TextResources.ITextResource _label_no_devices;
		private TextResources.ITextResource _label_no_devices_desc;
		private TextResources.ITextResource _label_no_devices_desc_bt_off;
		private TextResources.ITextResource _notification_permissions_not_granted;
		private TextResources.ITextResource _toolbar_search_devices_placeholder;
		private TextResources.ITextResource _label_version;
		private TextResources.ITextResource _label_hat_version;
		private TextResources.ITextResource _label_revision;
		private TextResources.ITextResource _label_copyright;
		private TextResources.ITextResource _toolbar_filter_devices_placeholder;
		private TextResources.ITextResource _sort_popup_title;
		private TextResources.ITextResource _sort_popup_option_name;
		private TextResources.ITextResource _sort_popup_option_signal;
		private TextResources.ITextResource _notification_connection_lost;
		private TextResources.ITextResource _notification_disconnected;
		private TextResources.ITextResource _notification_no_bluetooth;
		private TextResources.ITextResource _notification_restart_bluetooth;
		private TextResources.ITextResource _ALERT_OPERATION_FAILED;
		private TextResources.ITextResource _drawer_menu_all_devices;
		private TextResources.ITextResource _page_snapshot_title;
		private TextResources.ITextResource _drawer_menu_access_role;
		private TextResources.ITextResource _snapshot_button_text;
		private TextResources.ITextResource _snapshot_cancel_button_text;
		private TextResources.ITextResource _snapshot_canceled;
		private TextResources.ITextResource _drawer_menu_connected_device;
		private TextResources.ITextResource _snapshot_description_text_a;
		private TextResources.ITextResource _snapshot_description_text_b;
		private TextResources.ITextResource _drawer_menu_device_status;
		private TextResources.ITextResource _snapshot_busy_title;
		private TextResources.ITextResource _drawer_menu_namur_status_updating;
		private TextResources.ITextResource _drawer_menu_namur_status_ok;
		private TextResources.ITextResource _password_placeholder;
		private TextResources.ITextResource _invalid_password;
		private TextResources.ITextResource _enter_password_for_role;
		private TextResources.ITextResource _message_cannot_unlock;
		private TextResources.ITextResource _notification_file_saved;
		/// <summary>
		/// License entries come as a *_title and *_text pair, but not always in that order. Each
		/// pair is two independent lookups, so both keys are needed in every language file.
		/// </summary>
		private TextResources.ITextResource _license_bouncyCastle_text;
		private TextResources.ITextResource _license_bouncyCastle_title;
		private TextResources.ITextResource _license_ffimageloading_text;
		private TextResources.ITextResource _license_ffimageloading_title;
		private TextResources.ITextResource _license_oxyplot_text;
		private TextResources.ITextResource _license_oxyplot_title;
		private TextResources.ITextResource _license_protobuf_text;
		private TextResources.ITextResource _license_protobuf_title;
		private TextResources.ITextResource _license_skiasharp_text;
		private TextResources.ITextResource _license_skiasharp_title;
		private TextResources.ITextResource _license_autofac_title;
		private TextResources.ITextResource _license_fluentvalidation_title;
		private TextResources.ITextResource _license_lottie_title;
		private TextResources.ITextResource _license_filepicker_title;
		private TextResources.ITextResource _license_pancakeview_title;
		private TextResources.ITextResource _license_xamarin_essentials_title;
		private TextResources.ITextResource _license_autofac_text;
		private TextResources.ITextResource _license_fluentvalidation_text;
		private TextResources.ITextResource _license_lottie_text;
		private TextResources.ITextResource _license_filepicker_text;
		private TextResources.ITextResource _license_pancakeview_text;
		private TextResources.ITextResource _license_xamarin_essentials_text;
		private TextResources.ITextResource _license_handlebars_title;
		private TextResources.ITextResource _license_handlebars_text;
		private TextResources.ITextResource _license_carouselview_title;
		private TextResources.ITextResource _license_carouselview_text;
		private TextResources.ITextResource _license_asyncex_title;
		private TextResources.ITextResource _license_asyncex_text;
		private TextResources.ITextResource _license_currentactivity_title;
		private TextResources.ITextResource _license_currentactivity_text;
		private TextResources.ITextResource _license_realm_title;
		private TextResources.ITextResource _license_realm_text;
		private TextResources.ITextResource _license_ttgsnackbar_title;
		private TextResources.ITextResource _license_ttgsnackbar_text;
		private TextResources.ITextResource _license_webptouch_title;
		private TextResources.ITextResource _license_webptouch_text;
		private TextResources.ITextResource _notification_app_exit;
		private TextResources.ITextResource _subToolbar_search_cancel;
		private TextResources.ITextResource _subToolbar_search_text;
		private TextResources.ITextResource _drawer_menu_access_role_updating;
		private TextResources.ITextResource _notification_connection_auth_err;
		private TextResources.ITextResource _notification_connection_no_serial;
		private TextResources.ITextResource _notification_connection_model_load_err;
		private TextResources.ITextResource _notification_connection_bt_off_err;
		private TextResources.ITextResource _connection_busy_init_services;
		private TextResources.ITextResource _connection_busy_load_model;
		private TextResources.ITextResource _connection_busy_read_params;
		private TextResources.ITextResource _ota_service_transfer_image;
		private TextResources.ITextResource _title_ota;
		private TextResources.ITextResource _ota_description;
		private TextResources.ITextResource _ota_update_ok_notif;
		private TextResources.ITextResource _ota_update_fail_notif;
		private TextResources.ITextResource _ota_restore_ok_notif;
		private TextResources.ITextResource _ota_restore_fail_notif;
		private TextResources.ITextResource _ota_build;
		private TextResources.ITextResource _ota_service_validate;
		private TextResources.ITextResource _ota_service_restart;
		private TextResources.ITextResource _ota_current_version;
		private TextResources.ITextResource _ota_update_version;
		private TextResources.ITextResource _ota_restore_version;
		private TextResources.ITextResource _ota_none_version;
		private TextResources.ITextResource _ota_update;
		private TextResources.ITextResource _ota_restore;
		private TextResources.ITextResource _ota_service_firmware_update;
		private TextResources.ITextResource _ota_service_check_update;
		/// <summary>
		/// These firmware field names use underscores, while the keys passed to CreateResource use
		/// dots, since a C# identifier cannot contain a dot. For example, the property
		/// FW1_0_0P_298a03e7 looks up "FW1.0.0P_298a03e7". Renaming a field does not rename its
		/// key.
		/// </summary>
		private TextResources.ITextResource _FW1_0_0P_298a03e7;
		private TextResources.ITextResource _FW1_0_0P_d6def6a6;
		private TextResources.ITextResource _FW1_0_0P_ed6ab913;
		private TextResources.ITextResource _FW1_0_0P_642fae74;
		private TextResources.ITextResource _FW1_0_0P_2c2b8494;
		/// <summary>
		/// This field's name and key differ from the P-suffixed entries above it. Its key is
		/// "FW1.0.0_00000592", with no P, so it must be copied exactly as spelled when the XML
		/// files are edited.
		/// </summary>
		private TextResources.ITextResource _FW1_0_0_00000592;
		private TextResources.ITextResource _ota_change_log_title;
		private TextResources.ITextResource _ota_change_log_close;
		private TextResources.ITextResource _drawer_menu_read_only_mode;
		private TextResources.ITextResource _access_role_changed;
		private TextResources.ITextResource _analytics_title;
		private TextResources.ITextResource _analytics_description;
		private TextResources.ITextResource _analytics_allow;
		private TextResources.ITextResource _analytics_deny;
		private TextResources.ITextResource _device_not_supported;
		private TextResources.ITextResource _device_not_officially_supported;
		private TextResources.ITextResource _continue_anyway;
		private TextResources.ITextResource _device_not_supported_title;
		private TextResources.ITextResource _failure_check_device_usage;
		private TextResources.ITextResource _dialog_qr_title;
		private TextResources.ITextResource _dialog_dismiss;
		private TextResources.ITextResource _scan_qr_text;
		private TextResources.ITextResource _notification_logger_permissions;
		private TextResources.ITextResource _qr_permission_required;
		private TextResources.ITextResource _settings_password_manager;
		private TextResources.ITextResource _settings_export;
		private TextResources.ITextResource _settings_import;
		private TextResources.ITextResource _settings_import_password_title;
		private TextResources.ITextResource _settings_export_password_title;
		private TextResources.ITextResource _settings_import_failed;
		private TextResources.ITextResource _settings_import_failed_password;
		private TextResources.ITextResource _settings_import_failed_permissions;
		private TextResources.ITextResource _settings_export_failed_permissions;
		private TextResources.ITextResource _settings_export_failed;
		private TextResources.ITextResource _settings_import_success;
		private TextResources.ITextResource _settings_export_success;
		private TextResources.ITextResource _settings_export_title;
		private TextResources.ITextResource _settings_export_subject;
		private TextResources.ITextResource _settings_import_extension;
		private TextResources.ITextResource _settings_export_no_passwords;
		private TextResources.ITextResource _app_start_privacy_policy;
		private TextResources.ITextResource _app_start_privacy_policy_agree;
		private TextResources.ITextResource _app_start_privacy_policy_decline;
		/// <summary>
		/// EditX is used as it stands. Its key is the literal "EditX".
		/// </summary>
		private TextResources.ITextResource _EditX;
		private TextResources.ITextResource _page_report_title;
		private TextResources.ITextResource _report_description_text;
		private TextResources.ITextResource _report_button_text;
		private TextResources.ITextResource _report_busy_title;
		private TextResources.ITextResource _report_cancel_button_text;
		private TextResources.ITextResource _report_canceled;
		/// <summary>
		/// The last three fields use PascalCase names, unlike most of the file. Keys are matched as
		/// spelled, so the XML entries must use the same casing as the string passed to
		/// CreateResource.
		/// </summary>
		private TextResources.ITextResource _BluetoothAccessLevel;
		private TextResources.ITextResource _SwitchAccessLevelToReadWrite;
		private TextResources.ITextResource _StringValueTrimmed;

		/// <summary>
		/// The assembly, a resource-name pattern and the language codes go to the base class. The
		/// {0} slot in the pattern takes each code, so "deu" gives
		/// "MIRETO.Internationalization.deu.xml" and "eng" gives
		/// "MIRETO.Internationalization.eng.xml". These names must match resources in the
		/// assembly that holds Translations. Moving the XML files, renaming the namespace folder or
		/// adding a language code without its file changes which texts can be found.
		/// </summary>
		public Translations(TextResources.ITextResourceManager textResourceManager)
			: base(textResourceManager, typeof(Translations).Assembly, "MIRETO.Internationalization.{0}.xml", new string[]{"deu","eng"})
		{
		}

		/// <summary> Read only translated text. Key setup_picker_title </summary>
		public TextResources.ITextResource setup_picker_title => _setup_picker_title ?? (_setup_picker_title = CreateResource("setup_picker_title"));
		/// <summary> Read only translated text. Key deviceMenu_About </summary>
		public TextResources.ITextResource deviceMenu_About => _deviceMenu_About ?? (_deviceMenu_About = CreateResource("deviceMenu_About"));
		/// <summary> Read only translated text. Key deviceMenu_Contact_Privacy </summary>
		public TextResources.ITextResource deviceMenu_Contact_Privacy => _deviceMenu_Contact_Privacy ?? (_deviceMenu_Contact_Privacy = CreateResource("deviceMenu_Contact_Privacy"));
		/// <summary> Read only translated text. Key deviceMenu_ContactSupport </summary>
		public TextResources.ITextResource deviceMenu_ContactSupport => _deviceMenu_ContactSupport ?? (_deviceMenu_ContactSupport = CreateResource("deviceMenu_ContactSupport"));
		/// <summary> Read only translated text. Key deviceMenu_DataProtection </summary>
		public TextResources.ITextResource deviceMenu_DataProtection => _deviceMenu_DataProtection ?? (_deviceMenu_DataProtection = CreateResource("deviceMenu_DataProtection"));
		/// <summary> Read only translated text. Key deviceMenu_Imprint </summary>
		public TextResources.ITextResource deviceMenu_Imprint => _deviceMenu_Imprint ?? (_deviceMenu_Imprint = CreateResource("deviceMenu_Imprint"));
		/// <summary> Read only translated text. Key deviceMenu_ContactSupport_link </summary>
		public TextResources.ITextResource deviceMenu_ContactSupport_link => _deviceMenu_ContactSupport_link ?? (_deviceMenu_ContactSupport_link = CreateResource("deviceMenu_ContactSupport_link"));
		/// <summary> Read only translated text. Key deviceMenu_DataProtection_link </summary>
		public TextResources.ITextResource deviceMenu_DataProtection_link => _deviceMenu_DataProtection_link ?? (_deviceMenu_DataProtection_link = CreateResource("deviceMenu_DataProtection_link"));
		/// <summary> Read only translated text. Key deviceMenu_Imprint_link </summary>
		public TextResources.ITextResource deviceMenu_Imprint_link => _deviceMenu_Imprint_link ?? (_deviceMenu_Imprint_link = CreateResource("deviceMenu_Imprint_link"));
		/// <summary> Read only translated text. Key deviceMenu_AppSettings </summary>
		public TextResources.ITextResource deviceMenu_AppSettings => _deviceMenu_AppSettings ?? (_deviceMenu_AppSettings = CreateResource("deviceMenu_AppSettings"));
		/// <summary> Read only translated text. Key deviceMenu_Configuration </summary>
		public TextResources.ITextResource deviceMenu_Configuration => _deviceMenu_Configuration ?? (_deviceMenu_Configuration = CreateResource("deviceMenu_Configuration"));
		/// <summary> Read only translated text. Key deviceMenu_Connection </summary>
		public TextResources.ITextResource deviceMenu_Connection => _deviceMenu_Connection ?? (_deviceMenu_Connection = CreateResource("deviceMenu_Connection"));
		/// <summary> Read only translated text. Key deviceMenu_DeviceInfo </summary>
		public TextResources.ITextResource deviceMenu_DeviceInfo => _deviceMenu_DeviceInfo ?? (_deviceMenu_DeviceInfo = CreateResource("deviceMenu_DeviceInfo"));
		/// <summary> Read only translated text. Key deviceMenu_DeviceStatus </summary>
		public TextResources.ITextResource deviceMenu_DeviceStatus => _deviceMenu_DeviceStatus ?? (_deviceMenu_DeviceStatus = CreateResource("deviceMenu_DeviceStatus"));
		/// <summary> Read only translated text. Key deviceMenu_Measurements </summary>
		public TextResources.ITextResource deviceMenu_Measurements => _deviceMenu_Measurements ?? (_deviceMenu_Measurements = CreateResource("deviceMenu_Measurements"));
		/// <summary> Read only translated text. Key deviceMenu_Simulation </summary>
		public TextResources.ITextResource deviceMenu_Simulation => _deviceMenu_Simulation ?? (_deviceMenu_Simulation = CreateResource("deviceMenu_Simulation"));
		/// <summary> Read only translated text. Key deviceMenu_totalisers </summary>
		public TextResources.ITextResource deviceMenu_totalisers => _deviceMenu_totalisers ?? (_deviceMenu_totalisers = CreateResource("deviceMenu_totalisers"));
		/// <summary> Read only translated text. Key deviceMenu_Verification </summary>
		public TextResources.ITextResource deviceMenu_Verification => _deviceMenu_Verification ?? (_deviceMenu_Verification = CreateResource("deviceMenu_Verification"));
		/// <summary> Read only translated text. Key deviceMenu_SpecialSetup </summary>
		public TextResources.ITextResource deviceMenu_SpecialSetup => _deviceMenu_SpecialSetup ?? (_deviceMenu_SpecialSetup = CreateResource("deviceMenu_SpecialSetup"));
		/// <summary> Read only translated text. Key dialog_connect </summary>
		public TextResources.ITextResource dialog_connect => _dialog_connect ?? (_dialog_connect = CreateResource("dialog_connect"));
		/// <summary> Read only translated text. Key dialog_disconnect </summary>
		public TextResources.ITextResource dialog_disconnect => _dialog_disconnect ?? (_dialog_disconnect = CreateResource("dialog_disconnect"));
		/// <summary> Read only translated text. Key string_device </summary>
		public TextResources.ITextResource string_device => _string_device ?? (_string_device = CreateResource("string_device"));
		/// <summary> Read only translated text. Key title_MainPage </summary>
		public TextResources.ITextResource title_MainPage => _title_MainPage ?? (_title_MainPage = CreateResource("title_MainPage"));
		/// <summary> Read only translated text. Key dialog_disconnect_negative_btn </summary>
		public TextResources.ITextResource dialog_disconnect_negative_btn => _dialog_disconnect_negative_btn ?? (_dialog_disconnect_negative_btn = CreateResource("dialog_disconnect_negative_btn"));
		/// <summary> Read only translated text. Key dialog_disconnect_positive_btn </summary>
		public TextResources.ITextResource dialog_disconnect_positive_btn => _dialog_disconnect_positive_btn ?? (_dialog_disconnect_positive_btn = CreateResource("dialog_disconnect_positive_btn"));
		/// <summary> Read only translated text. Key title_about </summary>
		public TextResources.ITextResource title_about => _title_about ?? (_title_about = CreateResource("title_about"));
		/// <summary> Read only translated text. Key title_device_info </summary>
		public TextResources.ITextResource title_device_info => _title_device_info ?? (_title_device_info = CreateResource("title_device_info"));
		/// <summary> Read only translated text. Key title_device_status </summary>
		public TextResources.ITextResource title_device_status => _title_device_status ?? (_title_device_status = CreateResource("title_device_status"));
		/// <summary> Read only translated text. Key title_totalisers </summary>
		public TextResources.ITextResource title_totalisers => _title_totalisers ?? (_title_totalisers = CreateResource("title_totalisers"));
		/// <summary> Read only translated text. Key title_measurements </summary>
		public TextResources.ITextResource title_measurements => _title_measurements ?? (_title_measurements = CreateResource("title_measurements"));
		/// <summary> Read only translated text. Key title_configuration </summary>
		public TextResources.ITextResource title_configuration => _title_configuration ?? (_title_configuration = CreateResource("title_configuration"));
		/// <summary> Read only translated text. Key title_verification </summary>
		public TextResources.ITextResource title_verification => _title_verification ?? (_title_verification = CreateResource("title_verification"));
		/// <summary> Read only translated text. Key simulation_page_text_description </summary>
		public TextResources.ITextResource simulation_page_text_description => _simulation_page_text_description ?? (_simulation_page_text_description = CreateResource("simulation_page_text_description"));
		/// <summary> Read only translated text. Key title_simulation </summary>
		public TextResources.ITextResource title_simulation => _title_simulation ?? (_title_simulation = CreateResource("title_simulation"));
		/// <summary> Read only translated text. Key title_specialSetup </summary>
		public TextResources.ITextResource title_specialSetup => _title_specialSetup ?? (_title_specialSetup = CreateResource("title_specialSetup"));
		/// <summary> Read only translated text. Key settings_decimals </summary>
		public TextResources.ITextResource settings_decimals => _settings_decimals ?? (_settings_decimals = CreateResource("settings_decimals"));
		/// <summary> Read only translated text. Key settings_detailed_log </summary>
		public TextResources.ITextResource settings_detailed_log => _settings_detailed_log ?? (_settings_detailed_log = CreateResource("settings_detailed_log"));
		/// <summary> Read only translated text. Key settings_font </summary>
		public TextResources.ITextResource settings_font => _settings_font ?? (_settings_font = CreateResource("settings_font"));
		/// <summary> Read only translated text. Key settings_measurement_history </summary>
		public TextResources.ITextResource settings_measurement_history => _settings_measurement_history ?? (_settings_measurement_history = CreateResource("settings_measurement_history"));
		/// <summary> Read only translated text. Key settings_theme </summary>
		public TextResources.ITextResource settings_theme => _settings_theme ?? (_settings_theme = CreateResource("settings_theme"));
		/// <summary> Read only translated text. Key settings_theme_popup_title </summary>
		public TextResources.ITextResource settings_theme_popup_title => _settings_theme_popup_title ?? (_settings_theme_popup_title = CreateResource("settings_theme_popup_title"));
        /// <summary> Read only translated text. Key settings_theme_light </summary>
        public TextResources.ITextResource settings_theme_light => _settings_theme_light ?? (_settings_theme_light = CreateResource("settings_theme_light"));
        /// <summary> Read only translated text. Key settings_theme_dark </summary>
        public TextResources.ITextResource settings_theme_dark => _settings_theme_dark ?? (_settings_theme_dark = CreateResource("settings_theme_dark"));
        /// <summary> Read only translated text. Key settings_theme_auto </summary>
        public TextResources.ITextResource settings_theme_auto => _settings_theme_auto ?? (_settings_theme_auto = CreateResource("settings_theme_auto"));
        /// <summary> Read only translated text. Key settings_simulation </summary>
        public TextResources.ITextResource settings_simulation => _settings_simulation ?? (_settings_simulation = CreateResource("settings_simulation"));
		/// <summary> Read only translated text. Key settings_analytics </summary>
		public TextResources.ITextResource settings_analytics => _settings_analytics ?? (_settings_analytics = CreateResource("settings_analytics"));
		/// <summary> Read only translated text. Key title_settings </summary>
		public TextResources.ITextResource title_settings => _title_settings ?? (_title_settings = CreateResource("title_settings"));
		/// <summary> Read only translated text. Key title_menu </summary>
		public TextResources.ITextResource title_menu => _title_menu ?? (_title_menu = CreateResource("title_menu"));
		/// <summary> Read only translated text. Key dialog_connect_positive_btn </summary>
		public TextResources.ITextResource dialog_connect_positive_btn => _dialog_connect_positive_btn ?? (_dialog_connect_positive_btn = CreateResource("dialog_connect_positive_btn"));
		/// <summary> Read only translated text. Key title_data_privacy </summary>
		public TextResources.ITextResource title_data_privacy => _title_data_privacy ?? (_title_data_privacy = CreateResource("title_data_privacy"));
		/// <summary> Read only translated text. Key title_contact_info </summary>
		public TextResources.ITextResource title_contact_info => _title_contact_info ?? (_title_contact_info = CreateResource("title_contact_info"));
		/// <summary> Read only translated text. Key title_licenses </summary>
		public TextResources.ITextResource title_licenses => _title_licenses ?? (_title_licenses = CreateResource("title_licenses"));
		/// <summary> Read only translated text. Key title_imprint </summary>
		public TextResources.ITextResource title_imprint => _title_imprint ?? (_title_imprint = CreateResource("title_imprint"));
		/// <summary> Read only translated text. Key string_data_imprint_text </summary>
		public TextResources.ITextResource string_data_imprint_text => _string_data_imprint_text ?? (_string_data_imprint_text = CreateResource("string_data_imprint_text"));
		/// <summary> Read only translated text. Key string_data_privacy_text </summary>
		public TextResources.ITextResource string_data_privacy_text => _string_data_privacy_text ?? (_string_data_privacy_text = CreateResource("string_data_privacy_text"));
		/// <summary> Read only translated text. Key string_contact_info_text </summary>
		public TextResources.ITextResource string_contact_info_text => _string_contact_info_text ?? (_string_contact_info_text = CreateResource("string_contact_info_text"));
		/// <summary> Read only translated text. Key string_license_apache2 </summary>
		public TextResources.ITextResource string_license_apache2 => _string_license_apache2 ?? (_string_license_apache2 = CreateResource("string_license_apache2"));
		/// <summary> Read only translated text. Key license_ble_title </summary>
		public TextResources.ITextResource license_ble_title => _license_ble_title ?? (_license_ble_title = CreateResource("license_ble_title"));
		/// <summary> Read only translated text. Key license_apache2 </summary>
		public TextResources.ITextResource license_apache2 => _license_apache2 ?? (_license_apache2 = CreateResource("license_apache2"));
		/// <summary> Read only translated text. Key deviceMenu_EGD </summary>
		public TextResources.ITextResource deviceMenu_EGD => _deviceMenu_EGD ?? (_deviceMenu_EGD = CreateResource("deviceMenu_EGD"));
		/// <summary> Read only translated text. Key deviceMenu_DeviceMapping </summary>
		public TextResources.ITextResource deviceMenu_DeviceMapping => _deviceMenu_DeviceMapping ?? (_deviceMenu_DeviceMapping = CreateResource("deviceMenu_DeviceMapping"));
		/// <summary> Read only translated text. Key alert_cancel_text </summary>
		public TextResources.ITextResource alert_cancel_text => _alert_cancel_text ?? (_alert_cancel_text = CreateResource("alert_cancel_text"));
		/// <summary> Read only translated text. Key alert_could_not_connect </summary>
		public TextResources.ITextResource alert_could_not_connect => _alert_could_not_connect ?? (_alert_could_not_connect = CreateResource("alert_could_not_connect"));
		/// <summary> Read only translated text. Key alert_could_not_connect_title </summary>
		public TextResources.ITextResource alert_could_not_connect_title => _alert_could_not_connect_title ?? (_alert_could_not_connect_title = CreateResource("alert_could_not_connect_title"));
		/// <summary> Read only translated text. Key ALERT_WRITE_FINISHED </summary>
		public TextResources.ITextResource ALERT_WRITE_FINISHED => _ALERT_WRITE_FINISHED ?? (_ALERT_WRITE_FINISHED = CreateResource("ALERT_WRITE_FINISHED"));
		/// <summary> Read only translated text. Key ALERT_WRITE_FINISHED_TITLE </summary>
		public TextResources.ITextResource ALERT_WRITE_FINISHED_TITLE => _ALERT_WRITE_FINISHED_TITLE ?? (_ALERT_WRITE_FINISHED_TITLE = CreateResource("ALERT_WRITE_FINISHED_TITLE"));
		/// <summary> Read only translated text. Key action_cancel </summary>
		public TextResources.ITextResource action_cancel => _action_cancel ?? (_action_cancel = CreateResource("action_cancel"));
		/// <summary> Read only translated text. Key action_negative </summary>
		public TextResources.ITextResource action_negative => _action_negative ?? (_action_negative = CreateResource("action_negative"));
		/// <summary> Read only translated text. Key action_positive </summary>
		public TextResources.ITextResource action_positive => _action_positive ?? (_action_positive = CreateResource("action_positive"));
		/// <summary> Read only translated text. Key action_positive_ok </summary>
		public TextResources.ITextResource action_positive_ok => _action_positive_ok ?? (_action_positive_ok = CreateResource("action_positive_ok"));
		/// <summary> Read only translated text. Key title_warning </summary>
		public TextResources.ITextResource title_warning => _title_warning ?? (_title_warning = CreateResource("title_warning"));
		/// <summary> Read only translated text. Key title_write_changes </summary>
		public TextResources.ITextResource title_write_changes => _title_write_changes ?? (_title_write_changes = CreateResource("title_write_changes"));
		/// <summary> Read only translated text. Key label_no_devices </summary>
		public TextResources.ITextResource label_no_devices => _label_no_devices ?? (_label_no_devices = CreateResource("label_no_devices"));
		/// <summary> Read only translated text. Key label_no_devices_desc </summary>
		public TextResources.ITextResource label_no_devices_desc => _label_no_devices_desc ?? (_label_no_devices_desc = CreateResource("label_no_devices_desc"));
		/// <summary> Read only translated text. Key label_no_devices_desc_bt_off </summary>
		public TextResources.ITextResource label_no_devices_desc_bt_off => _label_no_devices_desc_bt_off ?? (_label_no_devices_desc_bt_off = CreateResource("label_no_devices_desc_bt_off"));
		/// <summary> Read only translated text. Key notification_permissions_not_granted </summary>
		public TextResources.ITextResource notification_permissions_not_granted => _notification_permissions_not_granted ?? (_notification_permissions_not_granted = CreateResource("notification_permissions_not_granted"));
		/// <summary> Read only translated text. Key toolbar_search_devices_placeholder </summary>
		public TextResources.ITextResource toolbar_search_devices_placeholder => _toolbar_search_devices_placeholder ?? (_toolbar_search_devices_placeholder = CreateResource("toolbar_search_devices_placeholder"));
		/// <summary> Read only translated text. Key label_version </summary>
		public TextResources.ITextResource label_version => _label_version ?? (_label_version = CreateResource("label_version"));
		/// <summary> Read only translated text. Key label_hat_version </summary>
		public TextResources.ITextResource label_hat_version => _label_hat_version ?? (_label_hat_version = CreateResource("label_hat_version"));
		/// <summary> Read only translated text. Key label_revision </summary>
		public TextResources.ITextResource label_revision => _label_revision ?? (_label_revision = CreateResource("label_revision"));
		/// <summary> Read only translated text. Key label_copyright </summary>
		public TextResources.ITextResource label_copyright => _label_copyright ?? (_label_copyright = CreateResource("label_copyright"));
		/// <summary> Read only translated text. Key toolbar_filter_devices_placeholder </summary>
		public TextResources.ITextResource toolbar_filter_devices_placeholder => _toolbar_filter_devices_placeholder ?? (_toolbar_filter_devices_placeholder = CreateResource("toolbar_filter_devices_placeholder"));
		/// <summary> Read only translated text. Key sort_popup_title </summary>
		public TextResources.ITextResource sort_popup_title => _sort_popup_title ?? (_sort_popup_title = CreateResource("sort_popup_title"));
		/// <summary> Read only translated text. Key sort_popup_option_name </summary>
		public TextResources.ITextResource sort_popup_option_name => _sort_popup_option_name ?? (_sort_popup_option_name = CreateResource("sort_popup_option_name"));
		/// <summary> Read only translated text. Key sort_popup_option_signal </summary>
		public TextResources.ITextResource sort_popup_option_signal => _sort_popup_option_signal ?? (_sort_popup_option_signal = CreateResource("sort_popup_option_signal"));
		/// <summary> Read only translated text. Key notification_connection_lost </summary>
		public TextResources.ITextResource notification_connection_lost => _notification_connection_lost ?? (_notification_connection_lost = CreateResource("notification_connection_lost"));
		/// <summary> Read only translated text. Key notification_disconnected </summary>
		public TextResources.ITextResource notification_disconnected => _notification_disconnected ?? (_notification_disconnected = CreateResource("notification_disconnected"));
		/// <summary> Read only translated text. Key notification_no_bluetooth </summary>
		public TextResources.ITextResource notification_no_bluetooth => _notification_no_bluetooth ?? (_notification_no_bluetooth = CreateResource("notification_no_bluetooth"));
		/// <summary> Read only translated text. Key notification_restart_bluetooth </summary>
		public TextResources.ITextResource notification_restart_bluetooth => _notification_restart_bluetooth ?? (_notification_restart_bluetooth = CreateResource("notification_restart_bluetooth"));
		/// <summary> Read only translated text. Key ALERT_OPERATION_FAILED </summary>
		public TextResources.ITextResource ALERT_OPERATION_FAILED => _ALERT_OPERATION_FAILED ?? (_ALERT_OPERATION_FAILED = CreateResource("ALERT_OPERATION_FAILED"));
		/// <summary> Read only translated text. Key drawer_menu_all_devices </summary>
		public TextResources.ITextResource drawer_menu_all_devices => _drawer_menu_all_devices ?? (_drawer_menu_all_devices = CreateResource("drawer_menu_all_devices"));
		/// <summary> Read only translated text. Key page_snapshot_title </summary>
		public TextResources.ITextResource page_snapshot_title => _page_snapshot_title ?? (_page_snapshot_title = CreateResource("page_snapshot_title"));
		/// <summary> Read only translated text. Key drawer_menu_access_role </summary>
		public TextResources.ITextResource drawer_menu_access_role => _drawer_menu_access_role ?? (_drawer_menu_access_role = CreateResource("drawer_menu_access_role"));
		/// <summary> Read only translated text. Key snapshot_button_text </summary>
		public TextResources.ITextResource snapshot_button_text => _snapshot_button_text ?? (_snapshot_button_text = CreateResource("snapshot_button_text"));
		/// <summary> Read only translated text. Key snapshot_cancel_button_text </summary>
		public TextResources.ITextResource snapshot_cancel_button_text => _snapshot_cancel_button_text ?? (_snapshot_cancel_button_text = CreateResource("snapshot_cancel_button_text"));
		/// <summary> Read only translated text. Key snapshot_canceled </summary>
		public TextResources.ITextResource snapshot_canceled => _snapshot_canceled ?? (_snapshot_canceled = CreateResource("snapshot_canceled"));
		/// <summary> Read only translated text. Key drawer_menu_connected_device </summary>
		public TextResources.ITextResource drawer_menu_connected_device => _drawer_menu_connected_device ?? (_drawer_menu_connected_device = CreateResource("drawer_menu_connected_device"));
		/// <summary> Read only translated text. Key snapshot_description_text_a </summary>
		public TextResources.ITextResource snapshot_description_text_a => _snapshot_description_text_a ?? (_snapshot_description_text_a = CreateResource("snapshot_description_text_a"));
		/// <summary> Read only translated text. Key snapshot_description_text_b </summary>
		public TextResources.ITextResource snapshot_description_text_b => _snapshot_description_text_b ?? (_snapshot_description_text_b = CreateResource("snapshot_description_text_b"));
		/// <summary> Read only translated text. Key drawer_menu_device_status </summary>
		public TextResources.ITextResource drawer_menu_device_status => _drawer_menu_device_status ?? (_drawer_menu_device_status = CreateResource("drawer_menu_device_status"));
		/// <summary> Read only translated text. Key snapshot_busy_title </summary>
		public TextResources.ITextResource snapshot_busy_title => _snapshot_busy_title ?? (_snapshot_busy_title = CreateResource("snapshot_busy_title"));
		/// <summary> Read only translated text. Key drawer_menu_namur_status_updating </summary>
		public TextResources.ITextResource drawer_menu_namur_status_updating => _drawer_menu_namur_status_updating ?? (_drawer_menu_namur_status_updating = CreateResource("drawer_menu_namur_status_updating"));
		/// <summary> Read only translated text. Key drawer_menu_namur_status_ok </summary>
		public TextResources.ITextResource drawer_menu_namur_status_ok => _drawer_menu_namur_status_ok ?? (_drawer_menu_namur_status_ok = CreateResource("drawer_menu_namur_status_ok"));
		/// <summary> Read only translated text. Key password_placeholder </summary>
		public TextResources.ITextResource password_placeholder => _password_placeholder ?? (_password_placeholder = CreateResource("password_placeholder"));
		/// <summary> Read only translated text. Key invalid_password </summary>
		public TextResources.ITextResource invalid_password => _invalid_password ?? (_invalid_password = CreateResource("invalid_password"));
		/// <summary> Read only translated text. Key enter_password_for_role </summary>
		public TextResources.ITextResource enter_password_for_role => _enter_password_for_role ?? (_enter_password_for_role = CreateResource("enter_password_for_role"));
		/// <summary> Read only translated text. Key message_cannot_unlock </summary>
		public TextResources.ITextResource message_cannot_unlock => _message_cannot_unlock ?? (_message_cannot_unlock = CreateResource("message_cannot_unlock"));
		/// <summary> Read only translated text. Key notification_file_saved </summary>
		public TextResources.ITextResource notification_file_saved => _notification_file_saved ?? (_notification_file_saved = CreateResource("notification_file_saved"));
		/// <summary> Read only translated text. Key license_bouncyCastle_text </summary>
		public TextResources.ITextResource license_bouncyCastle_text => _license_bouncyCastle_text ?? (_license_bouncyCastle_text = CreateResource("license_bouncyCastle_text"));
		/// <summary> Read only translated text. Key license_bouncyCastle_title </summary>
		public TextResources.ITextResource license_bouncyCastle_title => _license_bouncyCastle_title ?? (_license_bouncyCastle_title = CreateResource("license_bouncyCastle_title"));
		/// <summary> Read only translated text. Key license_ffimageloading_text </summary>
		public TextResources.ITextResource license_ffimageloading_text => _license_ffimageloading_text ?? (_license_ffimageloading_text = CreateResource("license_ffimageloading_text"));
		/// <summary> Read only translated text. Key license_ffimageloading_title </summary>
		public TextResources.ITextResource license_ffimageloading_title => _license_ffimageloading_title ?? (_license_ffimageloading_title = CreateResource("license_ffimageloading_title"));
		/// <summary> Read only translated text. Key license_oxyplot_text </summary>
		public TextResources.ITextResource license_oxyplot_text => _license_oxyplot_text ?? (_license_oxyplot_text = CreateResource("license_oxyplot_text"));
		/// <summary> Read only translated text. Key license_oxyplot_title </summary>
		public TextResources.ITextResource license_oxyplot_title => _license_oxyplot_title ?? (_license_oxyplot_title = CreateResource("license_oxyplot_title"));
		/// <summary> Read only translated text. Key license_protobuf_text </summary>
		public TextResources.ITextResource license_protobuf_text => _license_protobuf_text ?? (_license_protobuf_text = CreateResource("license_protobuf_text"));
		/// <summary> Read only translated text. Key license_protobuf_title </summary>
		public TextResources.ITextResource license_protobuf_title => _license_protobuf_title ?? (_license_protobuf_title = CreateResource("license_protobuf_title"));
		/// <summary> Read only translated text. Key license_skiasharp_text </summary>
		public TextResources.ITextResource license_skiasharp_text => _license_skiasharp_text ?? (_license_skiasharp_text = CreateResource("license_skiasharp_text"));
		/// <summary> Read only translated text. Key license_skiasharp_title </summary>
		public TextResources.ITextResource license_skiasharp_title => _license_skiasharp_title ?? (_license_skiasharp_title = CreateResource("license_skiasharp_title"));
		/// <summary> Read only translated text. Key license_autofac_title </summary>
		public TextResources.ITextResource license_autofac_title => _license_autofac_title ?? (_license_autofac_title = CreateResource("license_autofac_title"));
		/// <summary> Read only translated text. Key license_fluentvalidation_title </summary>
		public TextResources.ITextResource license_fluentvalidation_title => _license_fluentvalidation_title ?? (_license_fluentvalidation_title = CreateResource("license_fluentvalidation_title"));
		/// <summary> Read only translated text. Key license_lottie_title </summary>
		public TextResources.ITextResource license_lottie_title => _license_lottie_title ?? (_license_lottie_title = CreateResource("license_lottie_title"));
		/// <summary> Read only translated text. Key license_filepicker_title </summary>
		public TextResources.ITextResource license_filepicker_title => _license_filepicker_title ?? (_license_filepicker_title = CreateResource("license_filepicker_title"));
		/// <summary> Read only translated text. Key license_pancakeview_title </summary>
		public TextResources.ITextResource license_pancakeview_title => _license_pancakeview_title ?? (_license_pancakeview_title = CreateResource("license_pancakeview_title"));
		/// <summary> Read only translated text. Key license_xamarin_essentials_title </summary>
		public TextResources.ITextResource license_xamarin_essentials_title => _license_xamarin_essentials_title ?? (_license_xamarin_essentials_title = CreateResource("license_xamarin_essentials_title"));
		/// <summary> Read only translated text. Key license_autofac_text </summary>
		public TextResources.ITextResource license_autofac_text => _license_autofac_text ?? (_license_autofac_text = CreateResource("license_autofac_text"));
		/// <summary> Read only translated text. Key license_fluentvalidation_text </summary>
		public TextResources.ITextResource license_fluentvalidation_text => _license_fluentvalidation_text ?? (_license_fluentvalidation_text = CreateResource("license_fluentvalidation_text"));
		/// <summary> Read only translated text. Key license_lottie_text </summary>
		public TextResources.ITextResource license_lottie_text => _license_lottie_text ?? (_license_lottie_text = CreateResource("license_lottie_text"));
		/// <summary> Read only translated text. Key license_filepicker_text </summary>
		public TextResources.ITextResource license_filepicker_text => _license_filepicker_text ?? (_license_filepicker_text = CreateResource("license_filepicker_text"));
		/// <summary> Read only translated text. Key license_pancakeview_text </summary>
		public TextResources.ITextResource license_pancakeview_text => _license_pancakeview_text ?? (_license_pancakeview_text = CreateResource("license_pancakeview_text"));
		/// <summary> Read only translated text. Key license_xamarin_essentials_text </summary>
		public TextResources.ITextResource license_xamarin_essentials_text => _license_xamarin_essentials_text ?? (_license_xamarin_essentials_text = CreateResource("license_xamarin_essentials_text"));
		/// <summary> Read only translated text. Key license_handlebars_title </summary>
		public TextResources.ITextResource license_handlebars_title => _license_handlebars_title ?? (_license_handlebars_title = CreateResource("license_handlebars_title"));
		/// <summary> Read only translated text. Key license_handlebars_text </summary>
		public TextResources.ITextResource license_handlebars_text => _license_handlebars_text ?? (_license_handlebars_text = CreateResource("license_handlebars_text"));
		/// <summary> Read only translated text. Key license_carouselview_title </summary>
		public TextResources.ITextResource license_carouselview_title => _license_carouselview_title ?? (_license_carouselview_title = CreateResource("license_carouselview_title"));
		/// <summary> Read only translated text. Key license_carouselview_text </summary>
		public TextResources.ITextResource license_carouselview_text => _license_carouselview_text ?? (_license_carouselview_text = CreateResource("license_carouselview_text"));
		/// <summary> Read only translated text. Key license_asyncex_title </summary>
		public TextResources.ITextResource license_asyncex_title => _license_asyncex_title ?? (_license_asyncex_title = CreateResource("license_asyncex_title"));
		/// <summary> Read only translated text. Key license_asyncex_text </summary>
		public TextResources.ITextResource license_asyncex_text => _license_asyncex_text ?? (_license_asyncex_text = CreateResource("license_asyncex_text"));
		/// <summary> Read only translated text. Key license_currentactivity_title </summary>
		public TextResources.ITextResource license_currentactivity_title => _license_currentactivity_title ?? (_license_currentactivity_title = CreateResource("license_currentactivity_title"));
		/// <summary> Read only translated text. Key license_currentactivity_text </summary>
		public TextResources.ITextResource license_currentactivity_text => _license_currentactivity_text ?? (_license_currentactivity_text = CreateResource("license_currentactivity_text"));
		/// <summary> Read only translated text. Key license_realm_title </summary>
		public TextResources.ITextResource license_realm_title => _license_realm_title ?? (_license_realm_title = CreateResource("license_realm_title"));
		/// <summary> Read only translated text. Key license_realm_text </summary>
		public TextResources.ITextResource license_realm_text => _license_realm_text ?? (_license_realm_text = CreateResource("license_realm_text"));
		/// <summary> Read only translated text. Key license_ttgsnackbar_title </summary>
		public TextResources.ITextResource license_ttgsnackbar_title => _license_ttgsnackbar_title ?? (_license_ttgsnackbar_title = CreateResource("license_ttgsnackbar_title"));
		/// <summary> Read only translated text. Key license_ttgsnackbar_text </summary>
		public TextResources.ITextResource license_ttgsnackbar_text => _license_ttgsnackbar_text ?? (_license_ttgsnackbar_text = CreateResource("license_ttgsnackbar_text"));
		/// <summary> Read only translated text. Key license_webptouch_title </summary>
		public TextResources.ITextResource license_webptouch_title => _license_webptouch_title ?? (_license_webptouch_title = CreateResource("license_webptouch_title"));
		/// <summary> Read only translated text. Key license_webptouch_text </summary>
		public TextResources.ITextResource license_webptouch_text => _license_webptouch_text ?? (_license_webptouch_text = CreateResource("license_webptouch_text"));
		/// <summary> Read only translated text. Key notification_app_exit </summary>
		public TextResources.ITextResource notification_app_exit => _notification_app_exit ?? (_notification_app_exit = CreateResource("notification_app_exit"));
		/// <summary> Read only translated text. Key subToolbar_search_cancel </summary>
		public TextResources.ITextResource subToolbar_search_cancel => _subToolbar_search_cancel ?? (_subToolbar_search_cancel = CreateResource("subToolbar_search_cancel"));
		/// <summary> Read only translated text. Key subToolbar_search_text </summary>
		public TextResources.ITextResource subToolbar_search_text => _subToolbar_search_text ?? (_subToolbar_search_text = CreateResource("subToolbar_search_text"));
		/// <summary> Read only translated text. Key drawer_menu_access_role_updating </summary>
		public TextResources.ITextResource drawer_menu_access_role_updating => _drawer_menu_access_role_updating ?? (_drawer_menu_access_role_updating = CreateResource("drawer_menu_access_role_updating"));
		/// <summary> Read only translated text. Key notification_connection_auth_err </summary>
		public TextResources.ITextResource notification_connection_auth_err => _notification_connection_auth_err ?? (_notification_connection_auth_err = CreateResource("notification_connection_auth_err"));
		/// <summary> Read only translated text. Key notification_connection_no_serial </summary>
		public TextResources.ITextResource notification_connection_no_serial => _notification_connection_no_serial ?? (_notification_connection_no_serial = CreateResource("notification_connection_no_serial"));
		/// <summary> Read only translated text. Key notification_connection_model_load_err </summary>
		public TextResources.ITextResource notification_connection_model_load_err => _notification_connection_model_load_err ?? (_notification_connection_model_load_err = CreateResource("notification_connection_model_load_err"));
		/// <summary> Read only translated text. Key notification_connection_bt_off_err </summary>
		public TextResources.ITextResource notification_connection_bt_off_err => _notification_connection_bt_off_err ?? (_notification_connection_bt_off_err = CreateResource("notification_connection_bt_off_err"));
		/// <summary> Read only translated text. Key connection_busy_init_services </summary>
		public TextResources.ITextResource connection_busy_init_services => _connection_busy_init_services ?? (_connection_busy_init_services = CreateResource("connection_busy_init_services"));
		/// <summary> Read only translated text. Key connection_busy_load_model </summary>
		public TextResources.ITextResource connection_busy_load_model => _connection_busy_load_model ?? (_connection_busy_load_model = CreateResource("connection_busy_load_model"));
		/// <summary> Read only translated text. Key connection_busy_read_params </summary>
		public TextResources.ITextResource connection_busy_read_params => _connection_busy_read_params ?? (_connection_busy_read_params = CreateResource("connection_busy_read_params"));
		/// <summary> Read only translated text. Key ota_service_transfer_image </summary>
		public TextResources.ITextResource ota_service_transfer_image => _ota_service_transfer_image ?? (_ota_service_transfer_image = CreateResource("ota_service_transfer_image"));
		/// <summary> Read only translated text. Key title_ota </summary>
		public TextResources.ITextResource title_ota => _title_ota ?? (_title_ota = CreateResource("title_ota"));
		/// <summary> Read only translated text. Key ota_description </summary>
		public TextResources.ITextResource ota_description => _ota_description ?? (_ota_description = CreateResource("ota_description"));
		/// <summary> Read only translated text. Key ota_update_ok_notif </summary>
		public TextResources.ITextResource ota_update_ok_notif => _ota_update_ok_notif ?? (_ota_update_ok_notif = CreateResource("ota_update_ok_notif"));
		/// <summary> Read only translated text. Key ota_update_fail_notif </summary>
		public TextResources.ITextResource ota_update_fail_notif => _ota_update_fail_notif ?? (_ota_update_fail_notif = CreateResource("ota_update_fail_notif"));
		/// <summary> Read only translated text. Key ota_restore_ok_notif </summary>
		public TextResources.ITextResource ota_restore_ok_notif => _ota_restore_ok_notif ?? (_ota_restore_ok_notif = CreateResource("ota_restore_ok_notif"));
		/// <summary> Read only translated text. Key ota_restore_fail_notif </summary>
		public TextResources.ITextResource ota_restore_fail_notif => _ota_restore_fail_notif ?? (_ota_restore_fail_notif = CreateResource("ota_restore_fail_notif"));
		/// <summary> Read only translated text. Key ota_build </summary>
		public TextResources.ITextResource ota_build => _ota_build ?? (_ota_build = CreateResource("ota_build"));
		/// <summary> Read only translated text. Key ota_service_validate </summary>
		public TextResources.ITextResource ota_service_validate => _ota_service_validate ?? (_ota_service_validate = CreateResource("ota_service_validate"));
		/// <summary> Read only translated text. Key ota_service_restart </summary>
		public TextResources.ITextResource ota_service_restart => _ota_service_restart ?? (_ota_service_restart = CreateResource("ota_service_restart"));
		/// <summary> Read only translated text. Key ota_current_version </summary>
		public TextResources.ITextResource ota_current_version => _ota_current_version ?? (_ota_current_version = CreateResource("ota_current_version"));
		/// <summary> Read only translated text. Key ota_update_version </summary>
		public TextResources.ITextResource ota_update_version => _ota_update_version ?? (_ota_update_version = CreateResource("ota_update_version"));
		/// <summary> Read only translated text. Key ota_restore_version </summary>
		public TextResources.ITextResource ota_restore_version => _ota_restore_version ?? (_ota_restore_version = CreateResource("ota_restore_version"));
		/// <summary> Read only translated text. Key ota_none_version </summary>
		public TextResources.ITextResource ota_none_version => _ota_none_version ?? (_ota_none_version = CreateResource("ota_none_version"));
		/// <summary> Read only translated text. Key ota_update </summary>
		public TextResources.ITextResource ota_update => _ota_update ?? (_ota_update = CreateResource("ota_update"));
		/// <summary> Read only translated text. Key ota_restore </summary>
		public TextResources.ITextResource ota_restore => _ota_restore ?? (_ota_restore = CreateResource("ota_restore"));
		/// <summary> Read only translated text. Key ota_service_firmware_update </summary>
		public TextResources.ITextResource ota_service_firmware_update => _ota_service_firmware_update ?? (_ota_service_firmware_update = CreateResource("ota_service_firmware_update"));
		/// <summary> Read only translated text. Key ota_service_check_update </summary>
		public TextResources.ITextResource ota_service_check_update => _ota_service_check_update ?? (_ota_service_check_update = CreateResource("ota_service_check_update"));
		/// <summary> Read only translated text. Key FW1_0_0P_298a03e7 </summary>
		public TextResources.ITextResource FW1_0_0P_298a03e7 => _FW1_0_0P_298a03e7 ?? (_FW1_0_0P_298a03e7 = CreateResource("FW1.0.0P_298a03e7"));
		/// <summary> Read only translated text. Key FW1_0_0P_d6def6a6 </summary>
		public TextResources.ITextResource FW1_0_0P_d6def6a6 => _FW1_0_0P_d6def6a6 ?? (_FW1_0_0P_d6def6a6 = CreateResource("FW1.0.0P_d6def6a6"));
		/// <summary> Read only translated text. Key FW1_0_0P_ed6ab913 </summary>
		public TextResources.ITextResource FW1_0_0P_ed6ab913 => _FW1_0_0P_ed6ab913 ?? (_FW1_0_0P_ed6ab913 = CreateResource("FW1.0.0P_ed6ab913"));
		/// <summary> Read only translated text. Key FW1_0_0P_642fae74 </summary>
		public TextResources.ITextResource FW1_0_0P_642fae74 => _FW1_0_0P_642fae74 ?? (_FW1_0_0P_642fae74 = CreateResource("FW1.0.0P_642fae74"));
		/// <summary> Read only translated text. Key FW1_0_0P_2c2b8494 </summary>
		public TextResources.ITextResource FW1_0_0P_2c2b8494 => _FW1_0_0P_2c2b8494 ?? (_FW1_0_0P_2c2b8494 = CreateResource("FW1.0.0P_2c2b8494"));
		/// <summary> Read only translated text. Key FW1_0_0_00000592 </summary>
		public TextResources.ITextResource FW1_0_0_00000592 => _FW1_0_0_00000592 ?? (_FW1_0_0_00000592 = CreateResource("FW1.0.0_00000592"));
		/// <summary> Read only translated text. Key ota_change_log_title </summary>
		public TextResources.ITextResource ota_change_log_title => _ota_change_log_title ?? (_ota_change_log_title = CreateResource("ota_change_log_title"));
		/// <summary> Read only translated text. Key ota_change_log_close </summary>
		public TextResources.ITextResource ota_change_log_close => _ota_change_log_close ?? (_ota_change_log_close = CreateResource("ota_change_log_close"));
		/// <summary> Read only translated text. Key drawer_menu_read_only_mode </summary>
		public TextResources.ITextResource drawer_menu_read_only_mode => _drawer_menu_read_only_mode ?? (_drawer_menu_read_only_mode = CreateResource("drawer_menu_read_only_mode"));
		/// <summary> Read only translated text. Key access_role_changed </summary>
		public TextResources.ITextResource access_role_changed => _access_role_changed ?? (_access_role_changed = CreateResource("access_role_changed"));
		/// <summary> Read only translated text. Key analytics_title </summary>
		public TextResources.ITextResource analytics_title => _analytics_title ?? (_analytics_title = CreateResource("analytics_title"));
		/// <summary> Read only translated text. Key analytics_description </summary>
		public TextResources.ITextResource analytics_description => _analytics_description ?? (_analytics_description = CreateResource("analytics_description"));
		/// <summary> Read only translated text. Key analytics_allow </summary>
		public TextResources.ITextResource analytics_allow => _analytics_allow ?? (_analytics_allow = CreateResource("analytics_allow"));
		/// <summary> Read only translated text. Key analytics_deny </summary>
		public TextResources.ITextResource analytics_deny => _analytics_deny ?? (_analytics_deny = CreateResource("analytics_deny"));
		/// <summary> Read only translated text. Key device_not_supported </summary>
		public TextResources.ITextResource device_not_supported => _device_not_supported ?? (_device_not_supported = CreateResource("device_not_supported"));
		/// <summary> Read only translated text. Key device_not_officially_supported </summary>
		public TextResources.ITextResource device_not_officially_supported => _device_not_officially_supported ?? (_device_not_officially_supported = CreateResource("device_not_officially_supported"));
		/// <summary> Read only translated text. Key continue_anyway </summary>
		public TextResources.ITextResource continue_anyway => _continue_anyway ?? (_continue_anyway = CreateResource("continue_anyway"));
		/// <summary> Read only translated text. Key device_not_supported_title </summary>
		public TextResources.ITextResource device_not_supported_title => _device_not_supported_title ?? (_device_not_supported_title = CreateResource("device_not_supported_title"));
		/// <summary> Read only translated text. Key failure_check_device_usage </summary>
		public TextResources.ITextResource failure_check_device_usage => _failure_check_device_usage ?? (_failure_check_device_usage = CreateResource("failure_check_device_usage"));
		/// <summary> Read only translated text. Key dialog_qr_title </summary>
		public TextResources.ITextResource dialog_qr_title => _dialog_qr_title ?? (_dialog_qr_title = CreateResource("dialog_qr_title"));
		/// <summary> Read only translated text. Key dialog_dismiss </summary>
		public TextResources.ITextResource dialog_dismiss => _dialog_dismiss ?? (_dialog_dismiss = CreateResource("dialog_dismiss"));
		/// <summary> Read only translated text. Key scan_qr_text </summary>
		public TextResources.ITextResource scan_qr_text => _scan_qr_text ?? (_scan_qr_text = CreateResource("scan_qr_text"));
		/// <summary> Read only translated text. Key notification_logger_permissions </summary>
		public TextResources.ITextResource notification_logger_permissions => _notification_logger_permissions ?? (_notification_logger_permissions = CreateResource("notification_logger_permissions"));
		/// <summary> Read only translated text. Key qr_permission_required </summary>
		public TextResources.ITextResource qr_permission_required => _qr_permission_required ?? (_qr_permission_required = CreateResource("qr_permission_required"));
		/// <summary> Read only translated text. Key settings_password_manager </summary>
		public TextResources.ITextResource settings_password_manager => _settings_password_manager ?? (_settings_password_manager = CreateResource("settings_password_manager"));
		/// <summary> Read only translated text. Key settings_export </summary>
		public TextResources.ITextResource settings_export => _settings_export ?? (_settings_export = CreateResource("settings_export"));
		/// <summary> Read only translated text. Key settings_import </summary>
		public TextResources.ITextResource settings_import => _settings_import ?? (_settings_import = CreateResource("settings_import"));
		/// <summary> Read only translated text. Key settings_import_password_title </summary>
		public TextResources.ITextResource settings_import_password_title => _settings_import_password_title ?? (_settings_import_password_title = CreateResource("settings_import_password_title"));
		/// <summary> Read only translated text. Key settings_export_password_title </summary>
		public TextResources.ITextResource settings_export_password_title => _settings_export_password_title ?? (_settings_export_password_title = CreateResource("settings_export_password_title"));
		/// <summary> Read only translated text. Key settings_import_failed </summary>
		public TextResources.ITextResource settings_import_failed => _settings_import_failed ?? (_settings_import_failed = CreateResource("settings_import_failed"));
		/// <summary> Read only translated text. Key settings_import_failed_password </summary>
		public TextResources.ITextResource settings_import_failed_password => _settings_import_failed_password ?? (_settings_import_failed_password = CreateResource("settings_import_failed_password"));
		/// <summary> Read only translated text. Key settings_import_failed_permissions </summary>
		public TextResources.ITextResource settings_import_failed_permissions => _settings_import_failed_permissions ?? (_settings_import_failed_permissions = CreateResource("settings_import_failed_permissions"));
		/// <summary> Read only translated text. Key settings_export_failed_permissions </summary>
		public TextResources.ITextResource settings_export_failed_permissions => _settings_export_failed_permissions ?? (_settings_export_failed_permissions = CreateResource("settings_export_failed_permissions"));
		/// <summary> Read only translated text. Key settings_export_failed </summary>
		public TextResources.ITextResource settings_export_failed => _settings_export_failed ?? (_settings_export_failed = CreateResource("settings_export_failed"));
		/// <summary> Read only translated text. Key settings_import_success </summary>
		public TextResources.ITextResource settings_import_success => _settings_import_success ?? (_settings_import_success = CreateResource("settings_import_success"));
		/// <summary> Read only translated text. Key settings_export_success </summary>
		public TextResources.ITextResource settings_export_success => _settings_export_success ?? (_settings_export_success = CreateResource("settings_export_success"));
		/// <summary> Read only translated text. Key settings_export_title </summary>
		public TextResources.ITextResource settings_export_title => _settings_export_title ?? (_settings_export_title = CreateResource("settings_export_title"));
		/// <summary> Read only translated text. Key settings_export_subject </summary>
		public TextResources.ITextResource settings_export_subject => _settings_export_subject ?? (_settings_export_subject = CreateResource("settings_export_subject"));
		/// <summary> Read only translated text. Key settings_import_extension </summary>
		public TextResources.ITextResource settings_import_extension => _settings_import_extension ?? (_settings_import_extension = CreateResource("settings_import_extension"));
		/// <summary> Read only translated text. Key settings_export_no_passwords </summary>
		public TextResources.ITextResource settings_export_no_passwords => _settings_export_no_passwords ?? (_settings_export_no_passwords = CreateResource("settings_export_no_passwords"));
		/// <summary> Read only translated text. Key app_start_privacy_policy </summary>
		public TextResources.ITextResource app_start_privacy_policy => _app_start_privacy_policy ?? (_app_start_privacy_policy = CreateResource("app_start_privacy_policy"));
		/// <summary> Read only translated text. Key app_start_privacy_policy_agree </summary>
		public TextResources.ITextResource app_start_privacy_policy_agree => _app_start_privacy_policy_agree ?? (_app_start_privacy_policy_agree = CreateResource("app_start_privacy_policy_agree"));
		/// <summary> Read only translated text. Key app_start_privacy_policy_decline </summary>
		public TextResources.ITextResource app_start_privacy_policy_decline => _app_start_privacy_policy_decline ?? (_app_start_privacy_policy_decline = CreateResource("app_start_privacy_policy_decline"));
		/// <summary> Read only translated text. Key EditX </summary>
		public TextResources.ITextResource EditX => _EditX ?? (_EditX = CreateResource("EditX"));
		/// <summary> Read only translated text. Key page_report_title </summary>
		public TextResources.ITextResource page_report_title => _page_report_title ?? (_page_report_title = CreateResource("page_report_title"));
		/// <summary> Read only translated text. Key report_description_text </summary>
		public TextResources.ITextResource report_description_text => _report_description_text ?? (_report_description_text = CreateResource("report_description_text"));
		/// <summary> Read only translated text. Key report_button_text </summary>
		public TextResources.ITextResource report_button_text => _report_button_text ?? (_report_button_text = CreateResource("report_button_text"));
		/// <summary> Read only translated text. Key report_busy_title </summary>
		public TextResources.ITextResource report_busy_title => _report_busy_title ?? (_report_busy_title = CreateResource("report_busy_title"));
		/// <summary> Read only translated text. Key report_cancel_button_text </summary>
		public TextResources.ITextResource report_cancel_button_text => _report_cancel_button_text ?? (_report_cancel_button_text = CreateResource("report_cancel_button_text"));
		/// <summary> Read only translated text. Key report_canceled </summary>
		public TextResources.ITextResource report_canceled => _report_canceled ?? (_report_canceled = CreateResource("report_canceled"));
		/// <summary> Read only translated text. Key BluetoothAccessLevel </summary>
		public TextResources.ITextResource BluetoothAccessLevel => _BluetoothAccessLevel ?? (_BluetoothAccessLevel = CreateResource("BluetoothAccessLevel"));
		/// <summary> Read only translated text. Key SwitchAccessLevelToReadWrite </summary>
		public TextResources.ITextResource SwitchAccessLevelToReadWrite => _SwitchAccessLevelToReadWrite ?? (_SwitchAccessLevelToReadWrite = CreateResource("SwitchAccessLevelToReadWrite"));
		/// <summary> Read only translated text. Key StringValueTrimmed </summary>
		public TextResources.ITextResource StringValueTrimmed => _StringValueTrimmed ?? (_StringValueTrimmed = CreateResource("StringValueTrimmed"));
	}
}
