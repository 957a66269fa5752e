namespace OpticheckMobile.Internationalization
{
    using TextResources.ResourceManager;

    public class OpticheckMobileTexts : LocalTextTableBase
    {
        public OpticheckMobileTexts(TextResources.ITextResourceManager textResourceManager)
            : base(textResourceManager, typeof(OpticheckMobileTexts).Assembly, "OpticheckMobile.Internationalization.{0}.xml", new string[] { "deu", "eng", "fra", "por", "spa", "zho" })
        {
        }
        
        TextResources.ITextResource _setup_picker_title;
        public TextResources.ITextResource setup_picker_title
        {
            get { return _setup_picker_title ?? (_setup_picker_title = CreateResource("setup_picker_title")); }
        }
        
        TextResources.ITextResource _deviceMenu_About;
        public TextResources.ITextResource deviceMenu_About
        {
            get { return _deviceMenu_About ?? (_deviceMenu_About = CreateResource("deviceMenu_About")); }
        }
        
        TextResources.ITextResource _deviceMenu_DeveloperOptions;
        public TextResources.ITextResource deviceMenu_DeveloperOptions
        {
            get { return _deviceMenu_DeveloperOptions ?? (_deviceMenu_DeveloperOptions = CreateResource("deviceMenu_DeveloperOptions")); }
        }
        
        TextResources.ITextResource _deviceMenu_Contact_Privacy;
        public TextResources.ITextResource deviceMenu_Contact_Privacy
        {
            get { return _deviceMenu_Contact_Privacy ?? (_deviceMenu_Contact_Privacy = CreateResource("deviceMenu_Contact_Privacy")); }
        }
        
        TextResources.ITextResource _deviceMenu_ContactSupport;
        public TextResources.ITextResource deviceMenu_ContactSupport
        {
            get { return _deviceMenu_ContactSupport ?? (_deviceMenu_ContactSupport = CreateResource("deviceMenu_ContactSupport")); }
        }
        
        TextResources.ITextResource _deviceMenu_DataProtection;
        public TextResources.ITextResource deviceMenu_DataProtection
        {
            get { return _deviceMenu_DataProtection ?? (_deviceMenu_DataProtection = CreateResource("deviceMenu_DataProtection")); }
        }
        
        TextResources.ITextResource _deviceMenu_Imprint;
        public TextResources.ITextResource deviceMenu_Imprint
        {
            get { return _deviceMenu_Imprint ?? (_deviceMenu_Imprint = CreateResource("deviceMenu_Imprint")); }
        }
        
        TextResources.ITextResource _deviceMenu_AppSettings;
        public TextResources.ITextResource deviceMenu_AppSettings
        {
            get { return _deviceMenu_AppSettings ?? (_deviceMenu_AppSettings = CreateResource("deviceMenu_AppSettings")); }
        }
        
        TextResources.ITextResource _deviceMenu_Configuration;
        public TextResources.ITextResource deviceMenu_Configuration
        {
            get { return _deviceMenu_Configuration ?? (_deviceMenu_Configuration = CreateResource("deviceMenu_Configuration")); }
        }
        
        TextResources.ITextResource _deviceMenu_Connection;
        public TextResources.ITextResource deviceMenu_Connection
        {
            get { return _deviceMenu_Connection ?? (_deviceMenu_Connection = CreateResource("deviceMenu_Connection")); }
        }
        
        TextResources.ITextResource _deviceMenu_DeviceInfo;
        public TextResources.ITextResource deviceMenu_DeviceInfo
        {
            get { return _deviceMenu_DeviceInfo ?? (_deviceMenu_DeviceInfo = CreateResource("deviceMenu_DeviceInfo")); }
        }
        
        TextResources.ITextResource _deviceMenu_DeviceStatus;
        public TextResources.ITextResource deviceMenu_DeviceStatus
        {
            get { return _deviceMenu_DeviceStatus ?? (_deviceMenu_DeviceStatus = CreateResource("deviceMenu_DeviceStatus")); }
        }
        
        TextResources.ITextResource _deviceMenu_Measurements;
        public TextResources.ITextResource deviceMenu_Measurements
        {
            get { return _deviceMenu_Measurements ?? (_deviceMenu_Measurements = CreateResource("deviceMenu_Measurements")); }
        }
        
        TextResources.ITextResource _deviceMenu_Simulation;
        public TextResources.ITextResource deviceMenu_Simulation
        {
            get { return _deviceMenu_Simulation ?? (_deviceMenu_Simulation = CreateResource("deviceMenu_Simulation")); }
        }
        
        TextResources.ITextResource _deviceMenu_totalisers;
        public TextResources.ITextResource deviceMenu_totalisers
        {
            get { return _deviceMenu_totalisers ?? (_deviceMenu_totalisers = CreateResource("deviceMenu_totalisers")); }
        }
        
        TextResources.ITextResource _deviceMenu_Verification;
        public TextResources.ITextResource deviceMenu_Verification
        {
            get { return _deviceMenu_Verification ?? (_deviceMenu_Verification = CreateResource("deviceMenu_Verification")); }
        }
        
        TextResources.ITextResource _deviceMenu_SpecialSetup;
        public TextResources.ITextResource deviceMenu_SpecialSetup
        {
            get { return _deviceMenu_SpecialSetup ?? (_deviceMenu_SpecialSetup = CreateResource("deviceMenu_SpecialSetup")); }
        }
        
        TextResources.ITextResource _dialog_connect;
        public TextResources.ITextResource dialog_connect
        {
            get { return _dialog_connect ?? (_dialog_connect = CreateResource("dialog_connect")); }
        }
        
        TextResources.ITextResource _dialog_disconnect;
        public TextResources.ITextResource dialog_disconnect
        {
            get { return _dialog_disconnect ?? (_dialog_disconnect = CreateResource("dialog_disconnect")); }
        }
        
        TextResources.ITextResource _string_device;
        public TextResources.ITextResource string_device
        {
            get { return _string_device ?? (_string_device = CreateResource("string_device")); }
        }
        
        TextResources.ITextResource _title_MainPage;
        public TextResources.ITextResource title_MainPage
        {
            get { return _title_MainPage ?? (_title_MainPage = CreateResource("title_MainPage")); }
        }
        
        TextResources.ITextResource _dialog_disconnect_negative_btn;
        public TextResources.ITextResource dialog_disconnect_negative_btn
        {
            get { return _dialog_disconnect_negative_btn ?? (_dialog_disconnect_negative_btn = CreateResource("dialog_disconnect_negative_btn")); }
        }
        
        TextResources.ITextResource _dialog_disconnect_positive_btn;
        public TextResources.ITextResource dialog_disconnect_positive_btn
        {
            get { return _dialog_disconnect_positive_btn ?? (_dialog_disconnect_positive_btn = CreateResource("dialog_disconnect_positive_btn")); }
        }
        
        TextResources.ITextResource _title_about;
        public TextResources.ITextResource title_about
        {
            get { return _title_about ?? (_title_about = CreateResource("title_about")); }
        }
        
        TextResources.ITextResource _title_device_info;
        public TextResources.ITextResource title_device_info
        {
            get { return _title_device_info ?? (_title_device_info = CreateResource("title_device_info")); }
        }
        
        TextResources.ITextResource _title_device_status;
        public TextResources.ITextResource title_device_status
        {
            get { return _title_device_status ?? (_title_device_status = CreateResource("title_device_status")); }
        }
        
        TextResources.ITextResource _title_totalisers;
        public TextResources.ITextResource title_totalisers
        {
            get { return _title_totalisers ?? (_title_totalisers = CreateResource("title_totalisers")); }
        }
        
        TextResources.ITextResource _title_measurements;
        public TextResources.ITextResource title_measurements
        {
            get { return _title_measurements ?? (_title_measurements = CreateResource("title_measurements")); }
        }
        
        TextResources.ITextResource _title_verification;
        public TextResources.ITextResource title_verification
        {
            get { return _title_verification ?? (_title_verification = CreateResource("title_verification")); }
        }
        
        TextResources.ITextResource _simulation_page_text_description;
        public TextResources.ITextResource simulation_page_text_description
        {
            get { return _simulation_page_text_description ?? (_simulation_page_text_description = CreateResource("simulation_page_text_description")); }
        }
        
        TextResources.ITextResource _title_simulation;
        public TextResources.ITextResource title_simulation
        {
            get { return _title_simulation ?? (_title_simulation = CreateResource("title_simulation")); }
        }
        
        TextResources.ITextResource _title_specialSetup;
        public TextResources.ITextResource title_specialSetup
        {
            get { return _title_specialSetup ?? (_title_specialSetup = CreateResource("title_specialSetup")); }
        }
        
        TextResources.ITextResource _settings_decimals;
        public TextResources.ITextResource settings_decimals
        {
            get { return _settings_decimals ?? (_settings_decimals = CreateResource("settings_decimals")); }
        }
        
        TextResources.ITextResource _settings_detailed_log;
        public TextResources.ITextResource settings_detailed_log
        {
            get { return _settings_detailed_log ?? (_settings_detailed_log = CreateResource("settings_detailed_log")); }
        }
        
        TextResources.ITextResource _settings_font;
        public TextResources.ITextResource settings_font
        {
            get { return _settings_font ?? (_settings_font = CreateResource("settings_font")); }
        }
        
        TextResources.ITextResource _settings_measurement_history;
        public TextResources.ITextResource settings_measurement_history
        {
            get { return _settings_measurement_history ?? (_settings_measurement_history = CreateResource("settings_measurement_history")); }
        }
        
        TextResources.ITextResource _settings_language;
        public TextResources.ITextResource settings_language
        {
            get { return _settings_language ?? (_settings_language = CreateResource("settings_language")); }
        }
        
        TextResources.ITextResource _english_language;
        public TextResources.ITextResource english_language
        {
            get { return _english_language ?? (_english_language = CreateResource("english_language")); }
        }
        
        TextResources.ITextResource _german_language;
        public TextResources.ITextResource german_language
        {
            get { return _german_language ?? (_german_language = CreateResource("german_language")); }
        }
        
        TextResources.ITextResource _french_language;
        public TextResources.ITextResource french_language
        {
            get { return _french_language ?? (_french_language = CreateResource("french_language")); }
        }
        
        TextResources.ITextResource _chinese_language;
        public TextResources.ITextResource chinese_language
        {
            get { return _chinese_language ?? (_chinese_language = CreateResource("chinese_language")); }
        }
        
        TextResources.ITextResource _partially_supported;
        public TextResources.ITextResource partially_supported
        {
            get { return _partially_supported ?? (_partially_supported = CreateResource("partially_supported")); }
        }
        
        TextResources.ITextResource _settings_theme;
        public TextResources.ITextResource settings_theme
        {
            get { return _settings_theme ?? (_settings_theme = CreateResource("settings_theme")); }
        }
        
        TextResources.ITextResource _settings_theme_popup_title;
        public TextResources.ITextResource settings_theme_popup_title
        {
            get { return _settings_theme_popup_title ?? (_settings_theme_popup_title = CreateResource("settings_theme_popup_title")); }
        }
        
        TextResources.ITextResource _settings_theme_light;
        public TextResources.ITextResource settings_theme_light
        {
            get { return _settings_theme_light ?? (_settings_theme_light = CreateResource("settings_theme_light")); }
        }
        
        TextResources.ITextResource _settings_theme_dark;
        public TextResources.ITextResource settings_theme_dark
        {
            get { return _settings_theme_dark ?? (_settings_theme_dark = CreateResource("settings_theme_dark")); }
        }
        
        TextResources.ITextResource _settings_theme_auto;
        public TextResources.ITextResource settings_theme_auto
        {
            get { return _settings_theme_auto ?? (_settings_theme_auto = CreateResource("settings_theme_auto")); }
        }
        
        TextResources.ITextResource _settings_simulation;
        public TextResources.ITextResource settings_simulation
        {
            get { return _settings_simulation ?? (_settings_simulation = CreateResource("settings_simulation")); }
        }
        
        TextResources.ITextResource _settings_analytics;
        public TextResources.ITextResource settings_analytics
        {
            get { return _settings_analytics ?? (_settings_analytics = CreateResource("settings_analytics")); }
        }
        
        TextResources.ITextResource _title_settings;
        public TextResources.ITextResource title_settings
        {
            get { return _title_settings ?? (_title_settings = CreateResource("title_settings")); }
        }
        
        TextResources.ITextResource _title_menu;
        public TextResources.ITextResource title_menu
        {
            get { return _title_menu ?? (_title_menu = CreateResource("title_menu")); }
        }
        
        TextResources.ITextResource _dialog_connect_positive_btn;
        public TextResources.ITextResource dialog_connect_positive_btn
        {
            get { return _dialog_connect_positive_btn ?? (_dialog_connect_positive_btn = CreateResource("dialog_connect_positive_btn")); }
        }
        
        TextResources.ITextResource _title_data_privacy;
        public TextResources.ITextResource title_data_privacy
        {
            get { return _title_data_privacy ?? (_title_data_privacy = CreateResource("title_data_privacy")); }
        }
        
        TextResources.ITextResource _title_contact_info;
        public TextResources.ITextResource title_contact_info
        {
            get { return _title_contact_info ?? (_title_contact_info = CreateResource("title_contact_info")); }
        }
        
        TextResources.ITextResource _title_licenses;
        public TextResources.ITextResource title_licenses
        {
            get { return _title_licenses ?? (_title_licenses = CreateResource("title_licenses")); }
        }
        
        TextResources.ITextResource _title_imprint;
        public TextResources.ITextResource title_imprint
        {
            get { return _title_imprint ?? (_title_imprint = CreateResource("title_imprint")); }
        }
        
        TextResources.ITextResource _string_license_apache2;
        public TextResources.ITextResource string_license_apache2
        {
            get { return _string_license_apache2 ?? (_string_license_apache2 = CreateResource("string_license_apache2")); }
        }
        
        TextResources.ITextResource _license_ble_title;
        public TextResources.ITextResource license_ble_title
        {
            get { return _license_ble_title ?? (_license_ble_title = CreateResource("license_ble_title")); }
        }
        
        TextResources.ITextResource _license_apache2;
        public TextResources.ITextResource license_apache2
        {
            get { return _license_apache2 ?? (_license_apache2 = CreateResource("license_apache2")); }
        }
        
        TextResources.ITextResource _deviceMenu_EGD;
        public TextResources.ITextResource deviceMenu_EGD
        {
            get { return _deviceMenu_EGD ?? (_deviceMenu_EGD = CreateResource("deviceMenu_EGD")); }
        }
        
        TextResources.ITextResource _deviceMenu_DeviceMapping;
        public TextResources.ITextResource deviceMenu_DeviceMapping
        {
            get { return _deviceMenu_DeviceMapping ?? (_deviceMenu_DeviceMapping = CreateResource("deviceMenu_DeviceMapping")); }
        }
        
        TextResources.ITextResource _alert_cancel_text;
        public TextResources.ITextResource alert_cancel_text
        {
            get { return _alert_cancel_text ?? (_alert_cancel_text = CreateResource("alert_cancel_text")); }
        }
        
        TextResources.ITextResource _alert_could_not_connect;
        public TextResources.ITextResource alert_could_not_connect
        {
            get { return _alert_could_not_connect ?? (_alert_could_not_connect = CreateResource("alert_could_not_connect")); }
        }
        
        TextResources.ITextResource _alert_could_not_connect_title;
        public TextResources.ITextResource alert_could_not_connect_title
        {
            get { return _alert_could_not_connect_title ?? (_alert_could_not_connect_title = CreateResource("alert_could_not_connect_title")); }
        }
        
        TextResources.ITextResource _ALERT_WRITE_FINISHED;
        public TextResources.ITextResource ALERT_WRITE_FINISHED
        {
            get { return _ALERT_WRITE_FINISHED ?? (_ALERT_WRITE_FINISHED = CreateResource("ALERT_WRITE_FINISHED")); }
        }
        
        TextResources.ITextResource _ALERT_WRITE_FINISHED_TITLE;
        public TextResources.ITextResource ALERT_WRITE_FINISHED_TITLE
        {
            get { return _ALERT_WRITE_FINISHED_TITLE ?? (_ALERT_WRITE_FINISHED_TITLE = CreateResource("ALERT_WRITE_FINISHED_TITLE")); }
        }
        
        TextResources.ITextResource _action_cancel;
        public TextResources.ITextResource action_cancel
        {
            get { return _action_cancel ?? (_action_cancel = CreateResource("action_cancel")); }
        }
        
        TextResources.ITextResource _action_negative;
        public TextResources.ITextResource action_negative
        {
            get { return _action_negative ?? (_action_negative = CreateResource("action_negative")); }
        }
        
        TextResources.ITextResource _action_positive;
        public TextResources.ITextResource action_positive
        {
            get { return _action_positive ?? (_action_positive = CreateResource("action_positive")); }
        }
        
        TextResources.ITextResource _action_positive_ok;
        public TextResources.ITextResource action_positive_ok
        {
            get { return _action_positive_ok ?? (_action_positive_ok = CreateResource("action_positive_ok")); }
        }
        
        TextResources.ITextResource _title_warning;
        public TextResources.ITextResource title_warning
        {
            get { return _title_warning ?? (_title_warning = CreateResource("title_warning")); }
        }
        
        TextResources.ITextResource _title_write_changes;
        public TextResources.ITextResource title_write_changes
        {
            get { return _title_write_changes ?? (_title_write_changes = CreateResource("title_write_changes")); }
        }
        
        TextResources.ITextResource _label_no_devices;
        public TextResources.ITextResource label_no_devices
        {
            get { return _label_no_devices ?? (_label_no_devices = CreateResource("label_no_devices")); }
        }
        
        TextResources.ITextResource _label_no_devices_desc;
        public TextResources.ITextResource label_no_devices_desc
        {
            get { return _label_no_devices_desc ?? (_label_no_devices_desc = CreateResource("label_no_devices_desc")); }
        }
        
        TextResources.ITextResource _label_no_devices_desc_bt_off;
        public TextResources.ITextResource label_no_devices_desc_bt_off
        {
            get { return _label_no_devices_desc_bt_off ?? (_label_no_devices_desc_bt_off = CreateResource("label_no_devices_desc_bt_off")); }
        }
        
        TextResources.ITextResource _notification_permissions_not_granted;
        public TextResources.ITextResource notification_permissions_not_granted
        {
            get { return _notification_permissions_not_granted ?? (_notification_permissions_not_granted = CreateResource("notification_permissions_not_granted")); }
        }
        
        TextResources.ITextResource _toolbar_search_devices_placeholder;
        public TextResources.ITextResource toolbar_search_devices_placeholder
        {
            get { return _toolbar_search_devices_placeholder ?? (_toolbar_search_devices_placeholder = CreateResource("toolbar_search_devices_placeholder")); }
        }
        
        TextResources.ITextResource _label_version;
        public TextResources.ITextResource label_version
        {
            get { return _label_version ?? (_label_version = CreateResource("label_version")); }
        }
        
        TextResources.ITextResource _label_hat_version;
        public TextResources.ITextResource label_hat_version
        {
            get { return _label_hat_version ?? (_label_hat_version = CreateResource("label_hat_version")); }
        }
        
        TextResources.ITextResource _label_revision;
        public TextResources.ITextResource label_revision
        {
            get { return _label_revision ?? (_label_revision = CreateResource("label_revision")); }
        }
        
        TextResources.ITextResource _toolbar_filter_devices_placeholder;
        public TextResources.ITextResource toolbar_filter_devices_placeholder
        {
            get { return _toolbar_filter_devices_placeholder ?? (_toolbar_filter_devices_placeholder = CreateResource("toolbar_filter_devices_placeholder")); }
        }
        
        TextResources.ITextResource _sort_popup_title;
        public TextResources.ITextResource sort_popup_title
        {
            get { return _sort_popup_title ?? (_sort_popup_title = CreateResource("sort_popup_title")); }
        }
        
        TextResources.ITextResource _sort_popup_option_name;
        public TextResources.ITextResource sort_popup_option_name
        {
            get { return _sort_popup_option_name ?? (_sort_popup_option_name = CreateResource("sort_popup_option_name")); }
        }
        
        TextResources.ITextResource _sort_popup_option_signal;
        public TextResources.ITextResource sort_popup_option_signal
        {
            get { return _sort_popup_option_signal ?? (_sort_popup_option_signal = CreateResource("sort_popup_option_signal")); }
        }
        
        TextResources.ITextResource _notification_connection_lost;
        public TextResources.ITextResource notification_connection_lost
        {
            get { return _notification_connection_lost ?? (_notification_connection_lost = CreateResource("notification_connection_lost")); }
        }
        
        TextResources.ITextResource _notification_disconnected;
        public TextResources.ITextResource notification_disconnected
        {
            get { return _notification_disconnected ?? (_notification_disconnected = CreateResource("notification_disconnected")); }
        }
        
        TextResources.ITextResource _notification_no_bluetooth;
        public TextResources.ITextResource notification_no_bluetooth
        {
            get { return _notification_no_bluetooth ?? (_notification_no_bluetooth = CreateResource("notification_no_bluetooth")); }
        }
        
        TextResources.ITextResource _notification_restart_bluetooth;
        public TextResources.ITextResource notification_restart_bluetooth
        {
            get { return _notification_restart_bluetooth ?? (_notification_restart_bluetooth = CreateResource("notification_restart_bluetooth")); }
        }
        
        TextResources.ITextResource _ALERT_OPERATION_FAILED;
        public TextResources.ITextResource ALERT_OPERATION_FAILED
        {
            get { return _ALERT_OPERATION_FAILED ?? (_ALERT_OPERATION_FAILED = CreateResource("ALERT_OPERATION_FAILED")); }
        }
        
        TextResources.ITextResource _drawer_menu_all_devices;
        public TextResources.ITextResource drawer_menu_all_devices
        {
            get { return _drawer_menu_all_devices ?? (_drawer_menu_all_devices = CreateResource("drawer_menu_all_devices")); }
        }
        
        TextResources.ITextResource _drawer_menu_access_role;
        public TextResources.ITextResource drawer_menu_access_role
        {
            get { return _drawer_menu_access_role ?? (_drawer_menu_access_role = CreateResource("drawer_menu_access_role")); }
        }
        
        TextResources.ITextResource _drawer_menu_connected_device;
        public TextResources.ITextResource drawer_menu_connected_device
        {
            get { return _drawer_menu_connected_device ?? (_drawer_menu_connected_device = CreateResource("drawer_menu_connected_device")); }
        }
        
        TextResources.ITextResource _drawer_menu_device_status;
        public TextResources.ITextResource drawer_menu_device_status
        {
            get { return _drawer_menu_device_status ?? (_drawer_menu_device_status = CreateResource("drawer_menu_device_status")); }
        }
        
        TextResources.ITextResource _drawer_menu_namur_status_updating;
        public TextResources.ITextResource drawer_menu_namur_status_updating
        {
            get { return _drawer_menu_namur_status_updating ?? (_drawer_menu_namur_status_updating = CreateResource("drawer_menu_namur_status_updating")); }
        }
        
        TextResources.ITextResource _drawer_menu_namur_status_ok;
        public TextResources.ITextResource drawer_menu_namur_status_ok
        {
            get { return _drawer_menu_namur_status_ok ?? (_drawer_menu_namur_status_ok = CreateResource("drawer_menu_namur_status_ok")); }
        }
        
        TextResources.ITextResource _password_placeholder;
        public TextResources.ITextResource password_placeholder
        {
            get { return _password_placeholder ?? (_password_placeholder = CreateResource("password_placeholder")); }
        }
        
        TextResources.ITextResource _invalid_password;
        public TextResources.ITextResource invalid_password
        {
            get { return _invalid_password ?? (_invalid_password = CreateResource("invalid_password")); }
        }
        
        TextResources.ITextResource _enter_password_for_role;
        public TextResources.ITextResource enter_password_for_role
        {
            get { return _enter_password_for_role ?? (_enter_password_for_role = CreateResource("enter_password_for_role")); }
        }
        
        TextResources.ITextResource _message_cannot_unlock;
        public TextResources.ITextResource message_cannot_unlock
        {
            get { return _message_cannot_unlock ?? (_message_cannot_unlock = CreateResource("message_cannot_unlock")); }
        }
        
        TextResources.ITextResource _notification_file_saved;
        public TextResources.ITextResource notification_file_saved
        {
            get { return _notification_file_saved ?? (_notification_file_saved = CreateResource("notification_file_saved")); }
        }
        
        TextResources.ITextResource _license_bouncyCastle_text;
        public TextResources.ITextResource license_bouncyCastle_text
        {
            get { return _license_bouncyCastle_text ?? (_license_bouncyCastle_text = CreateResource("license_bouncyCastle_text")); }
        }
        
        TextResources.ITextResource _license_bouncyCastle_title;
        public TextResources.ITextResource license_bouncyCastle_title
        {
            get { return _license_bouncyCastle_title ?? (_license_bouncyCastle_title = CreateResource("license_bouncyCastle_title")); }
        }
        
        TextResources.ITextResource _license_oxyplot_text;
        public TextResources.ITextResource license_oxyplot_text
        {
            get { return _license_oxyplot_text ?? (_license_oxyplot_text = CreateResource("license_oxyplot_text")); }
        }
        
        TextResources.ITextResource _license_oxyplot_title;
        public TextResources.ITextResource license_oxyplot_title
        {
            get { return _license_oxyplot_title ?? (_license_oxyplot_title = CreateResource("license_oxyplot_title")); }
        }
        
        TextResources.ITextResource _license_protobuf_text;
        public TextResources.ITextResource license_protobuf_text
        {
            get { return _license_protobuf_text ?? (_license_protobuf_text = CreateResource("license_protobuf_text")); }
        }
        
        TextResources.ITextResource _license_protobuf_title;
        public TextResources.ITextResource license_protobuf_title
        {
            get { return _license_protobuf_title ?? (_license_protobuf_title = CreateResource("license_protobuf_title")); }
        }
        
        TextResources.ITextResource _license_skiasharp_text;
        public TextResources.ITextResource license_skiasharp_text
        {
            get { return _license_skiasharp_text ?? (_license_skiasharp_text = CreateResource("license_skiasharp_text")); }
        }
        
        TextResources.ITextResource _license_skiasharp_title;
        public TextResources.ITextResource license_skiasharp_title
        {
            get { return _license_skiasharp_title ?? (_license_skiasharp_title = CreateResource("license_skiasharp_title")); }
        }
        
        TextResources.ITextResource _license_autofac_title;
        public TextResources.ITextResource license_autofac_title
        {
            get { return _license_autofac_title ?? (_license_autofac_title = CreateResource("license_autofac_title")); }
        }
        
        TextResources.ITextResource _license_fluentvalidation_title;
        public TextResources.ITextResource license_fluentvalidation_title
        {
            get { return _license_fluentvalidation_title ?? (_license_fluentvalidation_title = CreateResource("license_fluentvalidation_title")); }
        }
        
        TextResources.ITextResource _license_autofac_text;
        public TextResources.ITextResource license_autofac_text
        {
            get { return _license_autofac_text ?? (_license_autofac_text = CreateResource("license_autofac_text")); }
        }
        
        TextResources.ITextResource _license_fluentvalidation_text;
        public TextResources.ITextResource license_fluentvalidation_text
        {
            get { return _license_fluentvalidation_text ?? (_license_fluentvalidation_text = CreateResource("license_fluentvalidation_text")); }
        }
        
        TextResources.ITextResource _license_handlebars_title;
        public TextResources.ITextResource license_handlebars_title
        {
            get { return _license_handlebars_title ?? (_license_handlebars_title = CreateResource("license_handlebars_title")); }
        }
        
        TextResources.ITextResource _license_handlebars_text;
        public TextResources.ITextResource license_handlebars_text
        {
            get { return _license_handlebars_text ?? (_license_handlebars_text = CreateResource("license_handlebars_text")); }
        }
        
        TextResources.ITextResource _license_carouselview_title;
        public TextResources.ITextResource license_carouselview_title
        {
            get { return _license_carouselview_title ?? (_license_carouselview_title = CreateResource("license_carouselview_title")); }
        }
        
        TextResources.ITextResource _license_carouselview_text;
        public TextResources.ITextResource license_carouselview_text
        {
            get { return _license_carouselview_text ?? (_license_carouselview_text = CreateResource("license_carouselview_text")); }
        }
        
        TextResources.ITextResource _license_asyncex_title;
        public TextResources.ITextResource license_asyncex_title
        {
            get { return _license_asyncex_title ?? (_license_asyncex_title = CreateResource("license_asyncex_title")); }
        }
        
        TextResources.ITextResource _license_asyncex_text;
        public TextResources.ITextResource license_asyncex_text
        {
            get { return _license_asyncex_text ?? (_license_asyncex_text = CreateResource("license_asyncex_text")); }
        }
        
        TextResources.ITextResource _license_realm_title;
        public TextResources.ITextResource license_realm_title
        {
            get { return _license_realm_title ?? (_license_realm_title = CreateResource("license_realm_title")); }
        }
        
        TextResources.ITextResource _license_realm_text;
        public TextResources.ITextResource license_realm_text
        {
            get { return _license_realm_text ?? (_license_realm_text = CreateResource("license_realm_text")); }
        }
        
        TextResources.ITextResource _license_webptouch_title;
        public TextResources.ITextResource license_webptouch_title
        {
            get { return _license_webptouch_title ?? (_license_webptouch_title = CreateResource("license_webptouch_title")); }
        }
        
        TextResources.ITextResource _license_webptouch_text;
        public TextResources.ITextResource license_webptouch_text
        {
            get { return _license_webptouch_text ?? (_license_webptouch_text = CreateResource("license_webptouch_text")); }
        }
        
        TextResources.ITextResource _license_sharpnadotabs_title;
        public TextResources.ITextResource license_sharpnadotabs_title
        {
            get { return _license_sharpnadotabs_title ?? (_license_sharpnadotabs_title = CreateResource("license_sharpnadotabs_title")); }
        }
        
        TextResources.ITextResource _license_sharpnadotabs_text;
        public TextResources.ITextResource license_sharpnadotabs_text
        {
            get { return _license_sharpnadotabs_text ?? (_license_sharpnadotabs_text = CreateResource("license_sharpnadotabs_text")); }
        }
        
        TextResources.ITextResource _license_simplexcel_title;
        public TextResources.ITextResource license_simplexcel_title
        {
            get { return _license_simplexcel_title ?? (_license_simplexcel_title = CreateResource("license_simplexcel_title")); }
        }
        
        TextResources.ITextResource _license_simplexcel_text;
        public TextResources.ITextResource license_simplexcel_text
        {
            get { return _license_simplexcel_text ?? (_license_simplexcel_text = CreateResource("license_simplexcel_text")); }
        }
        
        TextResources.ITextResource _license_epplus_title;
        public TextResources.ITextResource license_epplus_title
        {
            get { return _license_epplus_title ?? (_license_epplus_title = CreateResource("license_epplus_title")); }
        }
        
        TextResources.ITextResource _license_epplus_text;
        public TextResources.ITextResource license_epplus_text
        {
            get { return _license_epplus_text ?? (_license_epplus_text = CreateResource("license_epplus_text")); }
        }
        
        TextResources.ITextResource _license_prismcore_title;
        public TextResources.ITextResource license_prismcore_title
        {
            get { return _license_prismcore_title ?? (_license_prismcore_title = CreateResource("license_prismcore_title")); }
        }
        
        TextResources.ITextResource _license_prismcore_text;
        public TextResources.ITextResource license_prismcore_text
        {
            get { return _license_prismcore_text ?? (_license_prismcore_text = CreateResource("license_prismcore_text")); }
        }
        
        TextResources.ITextResource _license_systemValuetuple_title;
        public TextResources.ITextResource license_systemValuetuple_title
        {
            get { return _license_systemValuetuple_title ?? (_license_systemValuetuple_title = CreateResource("license_systemValuetuple_title")); }
        }
        
        TextResources.ITextResource _license_systemValuetuple_text;
        public TextResources.ITextResource license_systemValuetuple_text
        {
            get { return _license_systemValuetuple_text ?? (_license_systemValuetuple_text = CreateResource("license_systemValuetuple_text")); }
        }
        
        TextResources.ITextResource _license_communitytoolkitmaui_title;
        public TextResources.ITextResource license_communitytoolkitmaui_title
        {
            get { return _license_communitytoolkitmaui_title ?? (_license_communitytoolkitmaui_title = CreateResource("license_communitytoolkitmaui_title")); }
        }
        
        TextResources.ITextResource _license_communitytoolkitmaui_text;
        public TextResources.ITextResource license_communitytoolkitmaui_text
        {
            get { return _license_communitytoolkitmaui_text ?? (_license_communitytoolkitmaui_text = CreateResource("license_communitytoolkitmaui_text")); }
        }
        
        TextResources.ITextResource _license_communityToolkitmvvm_title;
        public TextResources.ITextResource license_communityToolkitmvvm_title
        {
            get { return _license_communityToolkitmvvm_title ?? (_license_communityToolkitmvvm_title = CreateResource("license_communityToolkitmvvm_title")); }
        }
        
        TextResources.ITextResource _license_communityToolkitmvvm_text;
        public TextResources.ITextResource license_communityToolkitmvvm_text
        {
            get { return _license_communityToolkitmvvm_text ?? (_license_communityToolkitmvvm_text = CreateResource("license_communityToolkitmvvm_text")); }
        }
        
        TextResources.ITextResource _license_refractoredmvvmHelpers_title;
        public TextResources.ITextResource license_refractoredmvvmHelpers_title
        {
            get { return _license_refractoredmvvmHelpers_title ?? (_license_refractoredmvvmHelpers_title = CreateResource("license_refractoredmvvmHelpers_title")); }
        }
        
        TextResources.ITextResource _license_refractoredmvvmHelpers_text;
        public TextResources.ITextResource license_refractoredmvvmHelpers_text
        {
            get { return _license_refractoredmvvmHelpers_text ?? (_license_refractoredmvvmHelpers_text = CreateResource("license_refractoredmvvmHelpers_text")); }
        }
        
        TextResources.ITextResource _license_skiasharpextendeduimaui_title;
        public TextResources.ITextResource license_skiasharpextendeduimaui_title
        {
            get { return _license_skiasharpextendeduimaui_title ?? (_license_skiasharpextendeduimaui_title = CreateResource("license_skiasharpextendeduimaui_title")); }
        }
        
        TextResources.ITextResource _license_skiasharpextendeduimaui_text;
        public TextResources.ITextResource license_skiasharpextendeduimaui_text
        {
            get { return _license_skiasharpextendeduimaui_text ?? (_license_skiasharpextendeduimaui_text = CreateResource("license_skiasharpextendeduimaui_text")); }
        }
        
        TextResources.ITextResource _license_skiaSharpharfbuzz_title;
        public TextResources.ITextResource license_skiaSharpharfbuzz_title
        {
            get { return _license_skiaSharpharfbuzz_title ?? (_license_skiaSharpharfbuzz_title = CreateResource("license_skiaSharpharfbuzz_title")); }
        }
        
        TextResources.ITextResource _license_skiaSharpharfbuzz_text;
        public TextResources.ITextResource license_skiaSharpharfbuzz_text
        {
            get { return _license_skiaSharpharfbuzz_text ?? (_license_skiaSharpharfbuzz_text = CreateResource("license_skiaSharpharfbuzz_text")); }
        }
        
        TextResources.ITextResource _license_skiasharpviewsmauicontrols_title;
        public TextResources.ITextResource license_skiasharpviewsmauicontrols_title
        {
            get { return _license_skiasharpviewsmauicontrols_title ?? (_license_skiasharpviewsmauicontrols_title = CreateResource("license_skiasharpviewsmauicontrols_title")); }
        }
        
        TextResources.ITextResource _license_skiasharpviewsmauicontrols_text;
        public TextResources.ITextResource license_skiasharpviewsmauicontrols_text
        {
            get { return _license_skiasharpviewsmauicontrols_text ?? (_license_skiasharpviewsmauicontrols_text = CreateResource("license_skiasharpviewsmauicontrols_text")); }
        }
        
        TextResources.ITextResource _notification_app_exit;
        public TextResources.ITextResource notification_app_exit
        {
            get { return _notification_app_exit ?? (_notification_app_exit = CreateResource("notification_app_exit")); }
        }
        
        TextResources.ITextResource _subToolbar_search_cancel;
        public TextResources.ITextResource subToolbar_search_cancel
        {
            get { return _subToolbar_search_cancel ?? (_subToolbar_search_cancel = CreateResource("subToolbar_search_cancel")); }
        }
        
        TextResources.ITextResource _subToolbar_search_text;
        public TextResources.ITextResource subToolbar_search_text
        {
            get { return _subToolbar_search_text ?? (_subToolbar_search_text = CreateResource("subToolbar_search_text")); }
        }
        
        TextResources.ITextResource _drawer_menu_access_role_updating;
        public TextResources.ITextResource drawer_menu_access_role_updating
        {
            get { return _drawer_menu_access_role_updating ?? (_drawer_menu_access_role_updating = CreateResource("drawer_menu_access_role_updating")); }
        }
        
        TextResources.ITextResource _notification_connection_auth_err;
        public TextResources.ITextResource notification_connection_auth_err
        {
            get { return _notification_connection_auth_err ?? (_notification_connection_auth_err = CreateResource("notification_connection_auth_err")); }
        }
        
        TextResources.ITextResource _notification_connection_no_serial;
        public TextResources.ITextResource notification_connection_no_serial
        {
            get { return _notification_connection_no_serial ?? (_notification_connection_no_serial = CreateResource("notification_connection_no_serial")); }
        }
        
        TextResources.ITextResource _notification_connection_model_load_err;
        public TextResources.ITextResource notification_connection_model_load_err
        {
            get { return _notification_connection_model_load_err ?? (_notification_connection_model_load_err = CreateResource("notification_connection_model_load_err")); }
        }
        
        TextResources.ITextResource _notification_connection_bt_off_err;
        public TextResources.ITextResource notification_connection_bt_off_err
        {
            get { return _notification_connection_bt_off_err ?? (_notification_connection_bt_off_err = CreateResource("notification_connection_bt_off_err")); }
        }
        
        TextResources.ITextResource _connection_busy_init_services;
        public TextResources.ITextResource connection_busy_init_services
        {
            get { return _connection_busy_init_services ?? (_connection_busy_init_services = CreateResource("connection_busy_init_services")); }
        }
        
        TextResources.ITextResource _connection_busy_load_model;
        public TextResources.ITextResource connection_busy_load_model
        {
            get { return _connection_busy_load_model ?? (_connection_busy_load_model = CreateResource("connection_busy_load_model")); }
        }
        
        TextResources.ITextResource _connection_busy_read_params;
        public TextResources.ITextResource connection_busy_read_params
        {
            get { return _connection_busy_read_params ?? (_connection_busy_read_params = CreateResource("connection_busy_read_params")); }
        }
        
        TextResources.ITextResource _ota_service_transfer_image;
        public TextResources.ITextResource ota_service_transfer_image
        {
            get { return _ota_service_transfer_image ?? (_ota_service_transfer_image = CreateResource("ota_service_transfer_image")); }
        }
        
        TextResources.ITextResource _title_ota;
        public TextResources.ITextResource title_ota
        {
            get { return _title_ota ?? (_title_ota = CreateResource("title_ota")); }
        }
        
        TextResources.ITextResource _ota_description;
        public TextResources.ITextResource ota_description
        {
            get { return _ota_description ?? (_ota_description = CreateResource("ota_description")); }
        }
        
        TextResources.ITextResource _ota_update_ok_notif;
        public TextResources.ITextResource ota_update_ok_notif
        {
            get { return _ota_update_ok_notif ?? (_ota_update_ok_notif = CreateResource("ota_update_ok_notif")); }
        }
        
        TextResources.ITextResource _ota_update_fail_notif;
        public TextResources.ITextResource ota_update_fail_notif
        {
            get { return _ota_update_fail_notif ?? (_ota_update_fail_notif = CreateResource("ota_update_fail_notif")); }
        }
        
        TextResources.ITextResource _ota_restore_ok_notif;
        public TextResources.ITextResource ota_restore_ok_notif
        {
            get { return _ota_restore_ok_notif ?? (_ota_restore_ok_notif = CreateResource("ota_restore_ok_notif")); }
        }
        
        TextResources.ITextResource _ota_restore_fail_notif;
        public TextResources.ITextResource ota_restore_fail_notif
        {
            get { return _ota_restore_fail_notif ?? (_ota_restore_fail_notif = CreateResource("ota_restore_fail_notif")); }
        }
        
        TextResources.ITextResource _ota_build;
        public TextResources.ITextResource ota_build
        {
            get { return _ota_build ?? (_ota_build = CreateResource("ota_build")); }
        }
        
        TextResources.ITextResource _ota_service_validate;
        public TextResources.ITextResource ota_service_validate
        {
            get { return _ota_service_validate ?? (_ota_service_validate = CreateResource("ota_service_validate")); }
        }
        
        TextResources.ITextResource _ota_service_restart;
        public TextResources.ITextResource ota_service_restart
        {
            get { return _ota_service_restart ?? (_ota_service_restart = CreateResource("ota_service_restart")); }
        }
        
        TextResources.ITextResource _ota_current_version;
        public TextResources.ITextResource ota_current_version
        {
            get { return _ota_current_version ?? (_ota_current_version = CreateResource("ota_current_version")); }
        }
        
        TextResources.ITextResource _ota_update_version;
        public TextResources.ITextResource ota_update_version
        {
            get { return _ota_update_version ?? (_ota_update_version = CreateResource("ota_update_version")); }
        }
        
        TextResources.ITextResource _ota_restore_version;
        public TextResources.ITextResource ota_restore_version
        {
            get { return _ota_restore_version ?? (_ota_restore_version = CreateResource("ota_restore_version")); }
        }
        
        TextResources.ITextResource _ota_none_version;
        public TextResources.ITextResource ota_none_version
        {
            get { return _ota_none_version ?? (_ota_none_version = CreateResource("ota_none_version")); }
        }
        
        TextResources.ITextResource _ota_update;
        public TextResources.ITextResource ota_update
        {
            get { return _ota_update ?? (_ota_update = CreateResource("ota_update")); }
        }
        
        TextResources.ITextResource _ota_restore;
        public TextResources.ITextResource ota_restore
        {
            get { return _ota_restore ?? (_ota_restore = CreateResource("ota_restore")); }
        }
        
        TextResources.ITextResource _ota_service_firmware_update;
        public TextResources.ITextResource ota_service_firmware_update
        {
            get { return _ota_service_firmware_update ?? (_ota_service_firmware_update = CreateResource("ota_service_firmware_update")); }
        }
        
        TextResources.ITextResource _ota_service_check_update;
        public TextResources.ITextResource ota_service_check_update
        {
            get { return _ota_service_check_update ?? (_ota_service_check_update = CreateResource("ota_service_check_update")); }
        }
        
        TextResources.ITextResource _ota_change_log_title;
        public TextResources.ITextResource ota_change_log_title
        {
            get { return _ota_change_log_title ?? (_ota_change_log_title = CreateResource("ota_change_log_title")); }
        }
        
        TextResources.ITextResource _ota_change_log_close;
        public TextResources.ITextResource ota_change_log_close
        {
            get { return _ota_change_log_close ?? (_ota_change_log_close = CreateResource("ota_change_log_close")); }
        }
        
        TextResources.ITextResource _drawer_menu_read_only_mode;
        public TextResources.ITextResource drawer_menu_read_only_mode
        {
            get { return _drawer_menu_read_only_mode ?? (_drawer_menu_read_only_mode = CreateResource("drawer_menu_read_only_mode")); }
        }
        
        TextResources.ITextResource _access_role_changed;
        public TextResources.ITextResource access_role_changed
        {
            get { return _access_role_changed ?? (_access_role_changed = CreateResource("access_role_changed")); }
        }
        
        TextResources.ITextResource _analytics_title;
        public TextResources.ITextResource analytics_title
        {
            get { return _analytics_title ?? (_analytics_title = CreateResource("analytics_title")); }
        }
        
        TextResources.ITextResource _analytics_description;
        public TextResources.ITextResource analytics_description
        {
            get { return _analytics_description ?? (_analytics_description = CreateResource("analytics_description")); }
        }
        
        TextResources.ITextResource _analytics_allow;
        public TextResources.ITextResource analytics_allow
        {
            get { return _analytics_allow ?? (_analytics_allow = CreateResource("analytics_allow")); }
        }
        
        TextResources.ITextResource _analytics_deny;
        public TextResources.ITextResource analytics_deny
        {
            get { return _analytics_deny ?? (_analytics_deny = CreateResource("analytics_deny")); }
        }
        
        TextResources.ITextResource _device_not_supported;
        public TextResources.ITextResource device_not_supported
        {
            get { return _device_not_supported ?? (_device_not_supported = CreateResource("device_not_supported")); }
        }
        
        TextResources.ITextResource _device_not_officially_supported;
        public TextResources.ITextResource device_not_officially_supported
        {
            get { return _device_not_officially_supported ?? (_device_not_officially_supported = CreateResource("device_not_officially_supported")); }
        }
        
        TextResources.ITextResource _continue_anyway;
        public TextResources.ITextResource continue_anyway
        {
            get { return _continue_anyway ?? (_continue_anyway = CreateResource("continue_anyway")); }
        }
        
        TextResources.ITextResource _device_not_supported_title;
        public TextResources.ITextResource device_not_supported_title
        {
            get { return _device_not_supported_title ?? (_device_not_supported_title = CreateResource("device_not_supported_title")); }
        }
        
        TextResources.ITextResource _failure_check_device_usage;
        public TextResources.ITextResource failure_check_device_usage
        {
            get { return _failure_check_device_usage ?? (_failure_check_device_usage = CreateResource("failure_check_device_usage")); }
        }
        
        TextResources.ITextResource _dialog_qr_title;
        public TextResources.ITextResource dialog_qr_title
        {
            get { return _dialog_qr_title ?? (_dialog_qr_title = CreateResource("dialog_qr_title")); }
        }
        
        TextResources.ITextResource _dialog_dismiss;
        public TextResources.ITextResource dialog_dismiss
        {
            get { return _dialog_dismiss ?? (_dialog_dismiss = CreateResource("dialog_dismiss")); }
        }
        
        TextResources.ITextResource _scan_qr_text;
        public TextResources.ITextResource scan_qr_text
        {
            get { return _scan_qr_text ?? (_scan_qr_text = CreateResource("scan_qr_text")); }
        }
        
        TextResources.ITextResource _notification_logger_permissions;
        public TextResources.ITextResource notification_logger_permissions
        {
            get { return _notification_logger_permissions ?? (_notification_logger_permissions = CreateResource("notification_logger_permissions")); }
        }
        
        TextResources.ITextResource _qr_permission_required;
        public TextResources.ITextResource qr_permission_required
        {
            get { return _qr_permission_required ?? (_qr_permission_required = CreateResource("qr_permission_required")); }
        }
        
        TextResources.ITextResource _settings_password_manager;
        public TextResources.ITextResource settings_password_manager
        {
            get { return _settings_password_manager ?? (_settings_password_manager = CreateResource("settings_password_manager")); }
        }
        
        TextResources.ITextResource _settings_export;
        public TextResources.ITextResource settings_export
        {
            get { return _settings_export ?? (_settings_export = CreateResource("settings_export")); }
        }
        
        TextResources.ITextResource _settings_import;
        public TextResources.ITextResource settings_import
        {
            get { return _settings_import ?? (_settings_import = CreateResource("settings_import")); }
        }
        
        TextResources.ITextResource _settings_import_password_title;
        public TextResources.ITextResource settings_import_password_title
        {
            get { return _settings_import_password_title ?? (_settings_import_password_title = CreateResource("settings_import_password_title")); }
        }
        
        TextResources.ITextResource _settings_export_password_title;
        public TextResources.ITextResource settings_export_password_title
        {
            get { return _settings_export_password_title ?? (_settings_export_password_title = CreateResource("settings_export_password_title")); }
        }
        
        TextResources.ITextResource _settings_import_failed;
        public TextResources.ITextResource settings_import_failed
        {
            get { return _settings_import_failed ?? (_settings_import_failed = CreateResource("settings_import_failed")); }
        }
        
        TextResources.ITextResource _settings_import_failed_password;
        public TextResources.ITextResource settings_import_failed_password
        {
            get { return _settings_import_failed_password ?? (_settings_import_failed_password = CreateResource("settings_import_failed_password")); }
        }
        
        TextResources.ITextResource _settings_import_failed_permissions;
        public TextResources.ITextResource settings_import_failed_permissions
        {
            get { return _settings_import_failed_permissions ?? (_settings_import_failed_permissions = CreateResource("settings_import_failed_permissions")); }
        }
        
        TextResources.ITextResource _settings_export_failed_permissions;
        public TextResources.ITextResource settings_export_failed_permissions
        {
            get { return _settings_export_failed_permissions ?? (_settings_export_failed_permissions = CreateResource("settings_export_failed_permissions")); }
        }
        
        TextResources.ITextResource _settings_export_failed;
        public TextResources.ITextResource settings_export_failed
        {
            get { return _settings_export_failed ?? (_settings_export_failed = CreateResource("settings_export_failed")); }
        }
        
        TextResources.ITextResource _settings_import_success;
        public TextResources.ITextResource settings_import_success
        {
            get { return _settings_import_success ?? (_settings_import_success = CreateResource("settings_import_success")); }
        }
        
        TextResources.ITextResource _settings_export_success;
        public TextResources.ITextResource settings_export_success
        {
            get { return _settings_export_success ?? (_settings_export_success = CreateResource("settings_export_success")); }
        }
        
        TextResources.ITextResource _settings_export_title;
        public TextResources.ITextResource settings_export_title
        {
            get { return _settings_export_title ?? (_settings_export_title = CreateResource("settings_export_title")); }
        }
        
        TextResources.ITextResource _settings_export_subject;
        public TextResources.ITextResource settings_export_subject
        {
            get { return _settings_export_subject ?? (_settings_export_subject = CreateResource("settings_export_subject")); }
        }
        
        TextResources.ITextResource _settings_import_extension;
        public TextResources.ITextResource settings_import_extension
        {
            get { return _settings_import_extension ?? (_settings_import_extension = CreateResource("settings_import_extension")); }
        }
        
        TextResources.ITextResource _settings_export_no_passwords;
        public TextResources.ITextResource settings_export_no_passwords
        {
            get { return _settings_export_no_passwords ?? (_settings_export_no_passwords = CreateResource("settings_export_no_passwords")); }
        }
        
        TextResources.ITextResource _app_start_privacy_policy;
        public TextResources.ITextResource app_start_privacy_policy
        {
            get { return _app_start_privacy_policy ?? (_app_start_privacy_policy = CreateResource("app_start_privacy_policy")); }
        }
        
        TextResources.ITextResource _app_start_privacy_policy_agree;
        public TextResources.ITextResource app_start_privacy_policy_agree
        {
            get { return _app_start_privacy_policy_agree ?? (_app_start_privacy_policy_agree = CreateResource("app_start_privacy_policy_agree")); }
        }
        
        TextResources.ITextResource _app_start_privacy_policy_decline;
        public TextResources.ITextResource app_start_privacy_policy_decline
        {
            get { return _app_start_privacy_policy_decline ?? (_app_start_privacy_policy_decline = CreateResource("app_start_privacy_policy_decline")); }
        }
        
        TextResources.ITextResource _EditX;
        public TextResources.ITextResource EditX
        {
            get { return _EditX ?? (_EditX = CreateResource("EditX")); }
        }
        
        TextResources.ITextResource _BluetoothAccessLevel;
        public TextResources.ITextResource BluetoothAccessLevel
        {
            get { return _BluetoothAccessLevel ?? (_BluetoothAccessLevel = CreateResource("BluetoothAccessLevel")); }
        }
        
        TextResources.ITextResource _SwitchAccessLevelToReadWrite;
        public TextResources.ITextResource SwitchAccessLevelToReadWrite
        {
            get { return _SwitchAccessLevelToReadWrite ?? (_SwitchAccessLevelToReadWrite = CreateResource("SwitchAccessLevelToReadWrite")); }
        }
        
        TextResources.ITextResource _StringValueTrimmed;
        public TextResources.ITextResource StringValueTrimmed
        {
            get { return _StringValueTrimmed ?? (_StringValueTrimmed = CreateResource("StringValueTrimmed")); }
        }
        
        TextResources.ITextResource _DisconnectDevice;
        public TextResources.ITextResource DisconnectDevice
        {
            get { return _DisconnectDevice ?? (_DisconnectDevice = CreateResource("DisconnectDevice")); }
        }
        
        TextResources.ITextResource _EnableDemoMode;
        public TextResources.ITextResource EnableDemoMode
        {
            get { return _EnableDemoMode ?? (_EnableDemoMode = CreateResource("EnableDemoMode")); }
        }
        
        TextResources.ITextResource _WriteToDevice;
        public TextResources.ITextResource WriteToDevice
        {
            get { return _WriteToDevice ?? (_WriteToDevice = CreateResource("WriteToDevice")); }
        }
        
        TextResources.ITextResource _ApplicationLanguage;
        public TextResources.ITextResource ApplicationLanguage
        {
            get { return _ApplicationLanguage ?? (_ApplicationLanguage = CreateResource("ApplicationLanguage")); }
        }
        
        TextResources.ITextResource _RestartAppForChanges;
        public TextResources.ITextResource RestartAppForChanges
        {
            get { return _RestartAppForChanges ?? (_RestartAppForChanges = CreateResource("RestartAppForChanges")); }
        }
    }
}
