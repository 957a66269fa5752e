namespace Common.ManufacturerInfo
{
    public static class Config
    {
        public const string ContactAddress = "CONTACT_ADDRESS";
        public const string CopyrightInformation = "COPYRIGHT_INFORMATION";
        public const string ContactEmail = "CONTACT_EMAIL";
        public const string ContactPhone = "CONTACT_PHONE";
        public const string ContactUrl = "CONTACT_URL";
        public const string IdentificationBackground = "IDENTIFICATION_AREA_BACKCOLOR";
        public const string IdentificationForeground = "IDENTIFICATION_AREA_FORECOLOR";
        public const string ToolbarBackground = "TOOLBAR_COLOR_BACKGROUND";
        /// <summary>
        /// Plugin colors come as primary and secondary background and foreground pairs, followed by
        /// single accent and slate entries.
        /// </summary>
        public const string PluginPrimaryBackground = "PLUGIN_COLOR_PRIMARY_BACKGROUND";
        public const string PluginPrimaryForeground = "PLUGIN_COLOR_PRIMARY_FOREGROUND";
        public const string PluginSecondaryBackground = "PLUGIN_COLOR_SECONDARY_BACKGROUND";
        public const string PluginSecondaryForeground = "PLUGIN_COLOR_SECONDARY_FOREGROUND";
        public const string PluginAccentColor = "PLUGIN_COLOR_ACCENT";
        public const string PluginSlateColor = "PLUGIN_COLOR_SLATE";
        public const string ToolbarColorForegroundIsWhite = "TOOLBAR_COLOR_FOREGROUND_IS_WHITE";
        /// <summary>
        /// Unlike the upper-case keys above, this value starts with an underscore and names a
        /// table, and the five keys after it use mixed-case DTM names.
        /// </summary>
        public const string KeyDtmInfoTableName = "_DTMINFO";
        public const string KeyDtmVersion = "DTMVersion";
        public const string KeyDtmDate = "DTMDate";
        public const string KeyDtmName = "DTMName";
        public const string KeyDtmVendor = "DTMVendor";
        public const string KeyDtmDescriptor = "DTMDescriptor";
    }
}
