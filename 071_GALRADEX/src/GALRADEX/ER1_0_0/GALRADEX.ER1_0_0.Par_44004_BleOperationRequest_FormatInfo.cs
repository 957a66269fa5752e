/*
 * Builds a fixed set of 76 localizable text items, one per operation key, on top of the
 * HMI.Core.ContractGeneration.EnumBase class. The constructor only hands its three arguments to
 * the base class. Each item is created the first time its property is read, and it is then cached
 * in a matching public field. The key string passed to the item is the property name with a
 * lowercase first letter. All walks the properties in declaration order, so enumerating it fully
 * creates and caches every item that has not been read yet.
 */
using System.Collections.Generic;

namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// The type parameter T is never used directly in this class. It only flows into
    /// Par_44004_BleOperationRequest_FormatInfo_Item&lt;T&gt;, so every item made here shares the T
    /// of its container. The class also implements TextResources.ILocalizable, but no member here
    /// is written specifically for that interface; any members it requires must come from the base
    /// class. All state declared here is the 76 cache fields below.
    /// </summary>
    public class Par_44004_BleOperationRequest_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        /// <summary>
        /// This is the backing field for EItem_OP_NO_OPERATION_Text. It stays null until that
        /// property is first read. Every field down to _EItem_OP_MAX_Text follows the same rule and
        /// pairs with the property of the same name minus the leading underscore. The fields are
        /// public, so outside code can read them directly. Reading a field gives null if its
        /// property has not run yet, and assigning one changes what its property returns. A
        /// non-null value is returned as is, and null makes the next read create a new item.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_NO_OPERATION_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_DEVICE_COLD_START_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_DEVICE_WARM_START_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_ABORT_COMMAND_Text;
        /// <summary>
        /// Like its neighbours, this field takes no part in any order or dependency. The items are
        /// independent, and reading one property never creates any other item.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_SENSOR_REBOOT_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_RESET_ALL_ERROR_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_STOP_ALL_SIMULATIONS_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_MODIF_PARAMETER_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_RESET_CONVERSION_TABLE_Text;
        /// <summary>
        /// The ANALYSIS_DATA fields are not grouped next to each other.
        /// _EItem_OP_ANALYSIS_DATA_REQUEST_Text comes before the LAUNCH and OPEN_GATEWAY fields,
        /// and the READ_NEXT_BLOCK, READ_X_BLOCK and IF_REQUEST fields come after them. The yield
        /// order in All keeps this same sequence, so any code that depends on position sees REQUEST
        /// at index 9 and READ_NEXT_BLOCK at index 12.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_ANALYSIS_DATA_REQUEST_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_LAUNCH_QUICKSETUP_DEPEND_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_OPEN_GATEWAY_TO_SENSOR_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_ANALYSIS_DATA_READ_NEXT_BLOCK_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_ANALYSIS_DATA_READ_X_BLOCK_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_ANALYSIS_DATA_IF_REQUEST_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_DEVICE_LOCALIZATION_Text;
        /// <summary>
        /// The sixteenth to twenty-sixth fields, LOGIN at index 16 through LOGOUT at index 25, all
        /// carry the CONFIG infix. Their keys keep the abbreviated spellings exactly as written,
        /// for example eItem_OP_CONFIG_REQUEST_PASSWRD_CHNGE_Text. Any resource entry has to match
        /// those spellings character for character, because the key string is built from the name
        /// and is never normalised.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_CONFIG_REQUEST_LOGIN_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_CONFIG_STORE_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_CONFIG_CANCEL_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_CONFIG_RESET_TO_FACTORY_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_CONFIG_SAVE_TO_FACTORY_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_CONFIG_REQUEST_PASSWRD_CHNGE_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_CONFIG_SEND_WHOLE_TO_HMI_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_CONFIG_CLEAR_SYNCHRO_FLAG_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_CONFIG_RESET_TO_DEFAULT_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_CONFIG_REQUEST_LOGOUT_Text;
        /// <summary>
        /// Between the two FOTA fields sit five CHECK_..._IMAGE fields. In All,
        /// FOTA_START_FW_UPDATE_MODE is yielded at index 26 and FOTA_ERASE_ALL_FIRMWARE at index
        /// 32, with the five CHECK items between them at indexes 27 to 31.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_FOTA_START_FW_UPDATE_MODE_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_CHECK_MAIN_IMAGE_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_CHECK_SENSOR_IMAGE_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_CHECK_BLE_IMAGE_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_CHECK_BTLBLE_IMAGE_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_CHECK_DISPLAY_IMAGE_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_FOTA_ERASE_ALL_FIRMWARE_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_REQ_UPDATE_ERROR_HISTORY_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_REQ_UPDATE_DIAGNOSTIC_DATA_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_EVENT_LOG_RESET_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_EVENT_LOG_READ_LAST_EVENT_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_EVENT_LOG_READ_PREV_EVENT_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_EVENT_LOG_CREATE_TEST_EVENT_Text;
        /// <summary>
        /// The EMPTY_SPECT fields form the longest run sharing one infix, eleven fields from
        /// START_RECORDING to READ_X_BLOCK. In All they occupy indexes 39 to 49. They are still
        /// separate items with separate keys, and nothing in this class treats them as a group.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_EMPTY_SPECT_START_RECORDING_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_EMPTY_SPECT_GET_RESULT_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_EMPTY_SPECT_STORE_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_EMPTY_SPECT_CANCEL_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_EMPTY_SPECT_DELETE_ALL_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_EMPTY_SPECT_DELETE_PART_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_EMPTY_SPECT_CREATE_NEW_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_EMPTY_SPECT_EXTEND_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_EMPTY_SPECT_READING_REQUEST_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_EMPTY_SPECT_READ_NEXT_BLOCK_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_EMPTY_SPECT_READ_X_BLOCK_Text;
        /// <summary>
        /// The five RSOC fields and the five CAL_DAT fields that follow are separate entries. The
        /// READ group has FIRST, NEXT and X variants, while the WRIT group has only FIRST and NEXT,
        /// so the two groups are not symmetric. A WRIT X entry does not exist here, and adding one
        /// means adding a field, a property and a yield together.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_RSOC_CHIP_PROGRAM_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_RSOC_CHIP_CALIB_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_RSOC_CHIP_ERASE_ALL_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_RSOC_REQ_READING_CALIB_DATA_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_RSOC_REQ_WRITING_CALIB_DATA_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_CAL_DAT_READ_TRSFR_BLK_FIRST_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_CAL_DAT_READ_TRSFR_BLK_NEXT_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_CAL_DAT_READ_TRSFR_BLK_X_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_CAL_DAT_WRIT_TRSFR_BLK_FIRST_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_CAL_DAT_WRIT_TRSFR_BLK_NEXT_Text;
        /// <summary>
        /// Digits in these names are kept verbatim in the key. For example, this field's property
        /// passes eItem_OP_FIX_CURRENT_3_6_MA_Text, and the underscore between the 3 and the 6
        /// stays in the key. No part of any key string is parsed or converted by this class.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_FIX_CURRENT_3_6_MA_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_FIX_CURRENT_4_MA_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_FIX_CURRENT_20_MA_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_FIX_CURRENT_22_MA_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_FIX_CURRENT_END_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_CO_CALIBRATION_4_MA_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_CO_CALIBRATION_20_MA_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_SENSOR_MEASUREMENT_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_SENSOR_TEST_Text;
        /// <summary>
        /// The TOTALISER_1 fields cover RESET, START and STOP, and
        /// _EItem_OP_TOTALISER_GLOBAL_RESET_Text is a separate fourth field. Nothing here links the
        /// global entry to the numbered ones, so each is created and cached independently.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_TOTALISER_1_RESET_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_TOTALISER_1_START_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_TOTALISER_1_STOP_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_TOTALISER_GLOBAL_RESET_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_SENSOR_RESET_MEASUREMENT_Text;
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_SENSOR_LENS_CALIBRATION_Text;
        /// <summary>
        /// _EItem_OP_MAX_Text is an ordinary entry with its own key, eItem_OP_MAX_Text. It is the
        /// last field, and All yields it last at index 75. Code that wants only the other entries
        /// has to skip it itself, because this class does not.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> _EItem_OP_MAX_Text;
        /// <summary>
        /// The constructor passes name, environment and textResourceManager straight to the base
        /// class and does nothing else. No item is created here, so building the container costs
        /// nothing per entry. The first read of any EItem property is what creates that item.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }
        /// <summary>
        /// The item is created on first read and cached afterwards. The ?? operator returns the
        /// field if it is not null. Otherwise the assignment inside the parentheses stores a new
        /// item in the field and yields that same item as the result. The first read therefore
        /// creates and caches the item, and later reads return the same instance. The new item
        /// receives the inherited ValuesGetter, the key eItem_OP_NO_OPERATION_Text and the
        /// inherited TextResourceManager, in that order.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_NO_OPERATION_Text => _EItem_OP_NO_OPERATION_Text ?? (_EItem_OP_NO_OPERATION_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_NO_OPERATION_Text", this.TextResourceManager));
        /// <summary>
        /// The key is derived from the property name. For EItem_OP_DEVICE_COLD_START_Text, lowering
        /// the leading E gives eItem_OP_DEVICE_COLD_START_Text, and the rest of the name is
        /// unchanged. Every property in this class passes a key built by this rule, so a new
        /// entry's key can be checked by comparing it with its property name.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_DEVICE_COLD_START_Text => _EItem_OP_DEVICE_COLD_START_Text ?? (_EItem_OP_DEVICE_COLD_START_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_DEVICE_COLD_START_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_DEVICE_WARM_START_Text => _EItem_OP_DEVICE_WARM_START_Text ?? (_EItem_OP_DEVICE_WARM_START_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_DEVICE_WARM_START_Text", this.TextResourceManager));
        /// <summary>
        /// ValuesGetter and TextResourceManager are read at the moment the item is created, not
        /// when the container is built. An item created later sees whatever these inherited members
        /// hold at that later time. After creation the cached item is returned as is.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_ABORT_COMMAND_Text => _EItem_OP_ABORT_COMMAND_Text ?? (_EItem_OP_ABORT_COMMAND_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_ABORT_COMMAND_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_SENSOR_REBOOT_Text => _EItem_OP_SENSOR_REBOOT_Text ?? (_EItem_OP_SENSOR_REBOOT_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_SENSOR_REBOOT_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_RESET_ALL_ERROR_Text => _EItem_OP_RESET_ALL_ERROR_Text ?? (_EItem_OP_RESET_ALL_ERROR_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_RESET_ALL_ERROR_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_STOP_ALL_SIMULATIONS_Text => _EItem_OP_STOP_ALL_SIMULATIONS_Text ?? (_EItem_OP_STOP_ALL_SIMULATIONS_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_STOP_ALL_SIMULATIONS_Text", this.TextResourceManager));
        /// <summary>
        /// The string literal is what ties the item to its text. Renaming the property without
        /// changing the literal keeps the old key, and changing only the literal gives the item a
        /// new key under the same property name.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_MODIF_PARAMETER_Text => _EItem_OP_MODIF_PARAMETER_Text ?? (_EItem_OP_MODIF_PARAMETER_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_MODIF_PARAMETER_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_RESET_CONVERSION_TABLE_Text => _EItem_OP_RESET_CONVERSION_TABLE_Text ?? (_EItem_OP_RESET_CONVERSION_TABLE_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_RESET_CONVERSION_TABLE_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_ANALYSIS_DATA_REQUEST_Text => _EItem_OP_ANALYSIS_DATA_REQUEST_Text ?? (_EItem_OP_ANALYSIS_DATA_REQUEST_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_ANALYSIS_DATA_REQUEST_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_LAUNCH_QUICKSETUP_DEPEND_Text => _EItem_OP_LAUNCH_QUICKSETUP_DEPEND_Text ?? (_EItem_OP_LAUNCH_QUICKSETUP_DEPEND_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_LAUNCH_QUICKSETUP_DEPEND_Text", this.TextResourceManager));
        /// <summary>
        /// Like every property here, this is a read-only expression-bodied member. Callers cannot
        /// set it, but they can still replace or clear the cached item by writing the public field
        /// _EItem_OP_OPEN_GATEWAY_TO_SENSOR_Text.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_OPEN_GATEWAY_TO_SENSOR_Text => _EItem_OP_OPEN_GATEWAY_TO_SENSOR_Text ?? (_EItem_OP_OPEN_GATEWAY_TO_SENSOR_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_OPEN_GATEWAY_TO_SENSOR_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_ANALYSIS_DATA_READ_NEXT_BLOCK_Text => _EItem_OP_ANALYSIS_DATA_READ_NEXT_BLOCK_Text ?? (_EItem_OP_ANALYSIS_DATA_READ_NEXT_BLOCK_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_ANALYSIS_DATA_READ_NEXT_BLOCK_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_ANALYSIS_DATA_READ_X_BLOCK_Text => _EItem_OP_ANALYSIS_DATA_READ_X_BLOCK_Text ?? (_EItem_OP_ANALYSIS_DATA_READ_X_BLOCK_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_ANALYSIS_DATA_READ_X_BLOCK_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_ANALYSIS_DATA_IF_REQUEST_Text => _EItem_OP_ANALYSIS_DATA_IF_REQUEST_Text ?? (_EItem_OP_ANALYSIS_DATA_IF_REQUEST_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_ANALYSIS_DATA_IF_REQUEST_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_DEVICE_LOCALIZATION_Text => _EItem_OP_DEVICE_LOCALIZATION_Text ?? (_EItem_OP_DEVICE_LOCALIZATION_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_DEVICE_LOCALIZATION_Text", this.TextResourceManager));
        /// <summary>
        /// The CONFIG properties start here and run to EItem_OP_CONFIG_REQUEST_LOGOUT_Text. Each
        /// creates its own item with its own key, for example eItem_OP_CONFIG_REQUEST_LOGIN_Text
        /// here. Reading LOGIN does not create LOGOUT or any other CONFIG item.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_CONFIG_REQUEST_LOGIN_Text => _EItem_OP_CONFIG_REQUEST_LOGIN_Text ?? (_EItem_OP_CONFIG_REQUEST_LOGIN_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_CONFIG_REQUEST_LOGIN_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_CONFIG_STORE_Text => _EItem_OP_CONFIG_STORE_Text ?? (_EItem_OP_CONFIG_STORE_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_CONFIG_STORE_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_CONFIG_CANCEL_Text => _EItem_OP_CONFIG_CANCEL_Text ?? (_EItem_OP_CONFIG_CANCEL_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_CONFIG_CANCEL_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_CONFIG_RESET_TO_FACTORY_Text => _EItem_OP_CONFIG_RESET_TO_FACTORY_Text ?? (_EItem_OP_CONFIG_RESET_TO_FACTORY_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_CONFIG_RESET_TO_FACTORY_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_CONFIG_SAVE_TO_FACTORY_Text => _EItem_OP_CONFIG_SAVE_TO_FACTORY_Text ?? (_EItem_OP_CONFIG_SAVE_TO_FACTORY_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_CONFIG_SAVE_TO_FACTORY_Text", this.TextResourceManager));
        /// <summary>
        /// Here the key is eItem_OP_CONFIG_REQUEST_PASSWRD_CHNGE_Text. The abbreviations in the
        /// name are copied into the key unchanged, because the literal is written out in full and
        /// is not built from words at run time.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_CONFIG_REQUEST_PASSWRD_CHNGE_Text => _EItem_OP_CONFIG_REQUEST_PASSWRD_CHNGE_Text ?? (_EItem_OP_CONFIG_REQUEST_PASSWRD_CHNGE_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_CONFIG_REQUEST_PASSWRD_CHNGE_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_CONFIG_SEND_WHOLE_TO_HMI_Text => _EItem_OP_CONFIG_SEND_WHOLE_TO_HMI_Text ?? (_EItem_OP_CONFIG_SEND_WHOLE_TO_HMI_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_CONFIG_SEND_WHOLE_TO_HMI_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_CONFIG_CLEAR_SYNCHRO_FLAG_Text => _EItem_OP_CONFIG_CLEAR_SYNCHRO_FLAG_Text ?? (_EItem_OP_CONFIG_CLEAR_SYNCHRO_FLAG_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_CONFIG_CLEAR_SYNCHRO_FLAG_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_CONFIG_RESET_TO_DEFAULT_Text => _EItem_OP_CONFIG_RESET_TO_DEFAULT_Text ?? (_EItem_OP_CONFIG_RESET_TO_DEFAULT_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_CONFIG_RESET_TO_DEFAULT_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_CONFIG_REQUEST_LOGOUT_Text => _EItem_OP_CONFIG_REQUEST_LOGOUT_Text ?? (_EItem_OP_CONFIG_REQUEST_LOGOUT_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_CONFIG_REQUEST_LOGOUT_Text", this.TextResourceManager));
        /// <summary>
        /// This property passes eItem_OP_FOTA_START_FW_UPDATE_MODE_Text. The FW abbreviation
        /// appears only in this key. The later FOTA entry at EItem_OP_FOTA_ERASE_ALL_FIRMWARE_Text
        /// spells its word out, so the two keys do not follow one spelling pattern.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_FOTA_START_FW_UPDATE_MODE_Text => _EItem_OP_FOTA_START_FW_UPDATE_MODE_Text ?? (_EItem_OP_FOTA_START_FW_UPDATE_MODE_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_FOTA_START_FW_UPDATE_MODE_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_CHECK_MAIN_IMAGE_Text => _EItem_OP_CHECK_MAIN_IMAGE_Text ?? (_EItem_OP_CHECK_MAIN_IMAGE_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_CHECK_MAIN_IMAGE_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_CHECK_SENSOR_IMAGE_Text => _EItem_OP_CHECK_SENSOR_IMAGE_Text ?? (_EItem_OP_CHECK_SENSOR_IMAGE_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_CHECK_SENSOR_IMAGE_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_CHECK_BLE_IMAGE_Text => _EItem_OP_CHECK_BLE_IMAGE_Text ?? (_EItem_OP_CHECK_BLE_IMAGE_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_CHECK_BLE_IMAGE_Text", this.TextResourceManager));
        /// <summary>
        /// The BLE and BTLBLE image properties differ only in their name and key,
        /// eItem_OP_CHECK_BLE_IMAGE_Text versus eItem_OP_CHECK_BTLBLE_IMAGE_Text. Because each has
        /// its own field, the two never share a cached item.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_CHECK_BTLBLE_IMAGE_Text => _EItem_OP_CHECK_BTLBLE_IMAGE_Text ?? (_EItem_OP_CHECK_BTLBLE_IMAGE_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_CHECK_BTLBLE_IMAGE_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_CHECK_DISPLAY_IMAGE_Text => _EItem_OP_CHECK_DISPLAY_IMAGE_Text ?? (_EItem_OP_CHECK_DISPLAY_IMAGE_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_CHECK_DISPLAY_IMAGE_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_FOTA_ERASE_ALL_FIRMWARE_Text => _EItem_OP_FOTA_ERASE_ALL_FIRMWARE_Text ?? (_EItem_OP_FOTA_ERASE_ALL_FIRMWARE_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_FOTA_ERASE_ALL_FIRMWARE_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_REQ_UPDATE_ERROR_HISTORY_Text => _EItem_OP_REQ_UPDATE_ERROR_HISTORY_Text ?? (_EItem_OP_REQ_UPDATE_ERROR_HISTORY_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_REQ_UPDATE_ERROR_HISTORY_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_REQ_UPDATE_DIAGNOSTIC_DATA_Text => _EItem_OP_REQ_UPDATE_DIAGNOSTIC_DATA_Text ?? (_EItem_OP_REQ_UPDATE_DIAGNOSTIC_DATA_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_REQ_UPDATE_DIAGNOSTIC_DATA_Text", this.TextResourceManager));
        /// <summary>
        /// Four EVENT_LOG properties follow: RESET, READ_LAST_EVENT, READ_PREV_EVENT and
        /// CREATE_TEST_EVENT. They are independent entries with the same lazy pattern, and no call
        /// order among them is required by this class.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_EVENT_LOG_RESET_Text => _EItem_OP_EVENT_LOG_RESET_Text ?? (_EItem_OP_EVENT_LOG_RESET_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_EVENT_LOG_RESET_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_EVENT_LOG_READ_LAST_EVENT_Text => _EItem_OP_EVENT_LOG_READ_LAST_EVENT_Text ?? (_EItem_OP_EVENT_LOG_READ_LAST_EVENT_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_EVENT_LOG_READ_LAST_EVENT_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_EVENT_LOG_READ_PREV_EVENT_Text => _EItem_OP_EVENT_LOG_READ_PREV_EVENT_Text ?? (_EItem_OP_EVENT_LOG_READ_PREV_EVENT_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_EVENT_LOG_READ_PREV_EVENT_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_EVENT_LOG_CREATE_TEST_EVENT_Text => _EItem_OP_EVENT_LOG_CREATE_TEST_EVENT_Text ?? (_EItem_OP_EVENT_LOG_CREATE_TEST_EVENT_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_EVENT_LOG_CREATE_TEST_EVENT_Text", this.TextResourceManager));
        /// <summary>
        /// The first of the eleven EMPTY_SPECT properties passes
        /// eItem_OP_EMPTY_SPECT_START_RECORDING_Text. The order of these properties matches the
        /// order of their fields and of their yields in All.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_EMPTY_SPECT_START_RECORDING_Text => _EItem_OP_EMPTY_SPECT_START_RECORDING_Text ?? (_EItem_OP_EMPTY_SPECT_START_RECORDING_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_EMPTY_SPECT_START_RECORDING_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_EMPTY_SPECT_GET_RESULT_Text => _EItem_OP_EMPTY_SPECT_GET_RESULT_Text ?? (_EItem_OP_EMPTY_SPECT_GET_RESULT_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_EMPTY_SPECT_GET_RESULT_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_EMPTY_SPECT_STORE_Text => _EItem_OP_EMPTY_SPECT_STORE_Text ?? (_EItem_OP_EMPTY_SPECT_STORE_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_EMPTY_SPECT_STORE_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_EMPTY_SPECT_CANCEL_Text => _EItem_OP_EMPTY_SPECT_CANCEL_Text ?? (_EItem_OP_EMPTY_SPECT_CANCEL_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_EMPTY_SPECT_CANCEL_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_EMPTY_SPECT_DELETE_ALL_Text => _EItem_OP_EMPTY_SPECT_DELETE_ALL_Text ?? (_EItem_OP_EMPTY_SPECT_DELETE_ALL_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_EMPTY_SPECT_DELETE_ALL_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_EMPTY_SPECT_DELETE_PART_Text => _EItem_OP_EMPTY_SPECT_DELETE_PART_Text ?? (_EItem_OP_EMPTY_SPECT_DELETE_PART_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_EMPTY_SPECT_DELETE_PART_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_EMPTY_SPECT_CREATE_NEW_Text => _EItem_OP_EMPTY_SPECT_CREATE_NEW_Text ?? (_EItem_OP_EMPTY_SPECT_CREATE_NEW_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_EMPTY_SPECT_CREATE_NEW_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_EMPTY_SPECT_EXTEND_Text => _EItem_OP_EMPTY_SPECT_EXTEND_Text ?? (_EItem_OP_EMPTY_SPECT_EXTEND_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_EMPTY_SPECT_EXTEND_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_EMPTY_SPECT_READING_REQUEST_Text => _EItem_OP_EMPTY_SPECT_READING_REQUEST_Text ?? (_EItem_OP_EMPTY_SPECT_READING_REQUEST_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_EMPTY_SPECT_READING_REQUEST_Text", this.TextResourceManager));
        /// <summary>
        /// READ_NEXT_BLOCK and READ_X_BLOCK appear under both the ANALYSIS_DATA and the EMPTY_SPECT
        /// names. Their keys differ in the middle part, for example
        /// eItem_OP_ANALYSIS_DATA_READ_NEXT_BLOCK_Text versus
        /// eItem_OP_EMPTY_SPECT_READ_NEXT_BLOCK_Text, so they never collide.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_EMPTY_SPECT_READ_NEXT_BLOCK_Text => _EItem_OP_EMPTY_SPECT_READ_NEXT_BLOCK_Text ?? (_EItem_OP_EMPTY_SPECT_READ_NEXT_BLOCK_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_EMPTY_SPECT_READ_NEXT_BLOCK_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_EMPTY_SPECT_READ_X_BLOCK_Text => _EItem_OP_EMPTY_SPECT_READ_X_BLOCK_Text ?? (_EItem_OP_EMPTY_SPECT_READ_X_BLOCK_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_EMPTY_SPECT_READ_X_BLOCK_Text", this.TextResourceManager));
        /// <summary>
        /// The RSOC properties run from CHIP_PROGRAM to REQ_WRITING_CALIB_DATA, five entries in
        /// all. CALIB here and CAL in the CAL_DAT names below are different literal fragments, and
        /// each key keeps its own spelling.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_RSOC_CHIP_PROGRAM_Text => _EItem_OP_RSOC_CHIP_PROGRAM_Text ?? (_EItem_OP_RSOC_CHIP_PROGRAM_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_RSOC_CHIP_PROGRAM_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_RSOC_CHIP_CALIB_Text => _EItem_OP_RSOC_CHIP_CALIB_Text ?? (_EItem_OP_RSOC_CHIP_CALIB_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_RSOC_CHIP_CALIB_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_RSOC_CHIP_ERASE_ALL_Text => _EItem_OP_RSOC_CHIP_ERASE_ALL_Text ?? (_EItem_OP_RSOC_CHIP_ERASE_ALL_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_RSOC_CHIP_ERASE_ALL_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_RSOC_REQ_READING_CALIB_DATA_Text => _EItem_OP_RSOC_REQ_READING_CALIB_DATA_Text ?? (_EItem_OP_RSOC_REQ_READING_CALIB_DATA_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_RSOC_REQ_READING_CALIB_DATA_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_RSOC_REQ_WRITING_CALIB_DATA_Text => _EItem_OP_RSOC_REQ_WRITING_CALIB_DATA_Text ?? (_EItem_OP_RSOC_REQ_WRITING_CALIB_DATA_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_RSOC_REQ_WRITING_CALIB_DATA_Text", this.TextResourceManager));
        /// <summary>
        /// The CAL_DAT properties use TRSFR and BLK in their keys exactly as in the names, for
        /// example eItem_OP_CAL_DAT_READ_TRSFR_BLK_FIRST_Text. The WRIT prefix is kept as written
        /// as well.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_CAL_DAT_READ_TRSFR_BLK_FIRST_Text => _EItem_OP_CAL_DAT_READ_TRSFR_BLK_FIRST_Text ?? (_EItem_OP_CAL_DAT_READ_TRSFR_BLK_FIRST_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_CAL_DAT_READ_TRSFR_BLK_FIRST_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_CAL_DAT_READ_TRSFR_BLK_NEXT_Text => _EItem_OP_CAL_DAT_READ_TRSFR_BLK_NEXT_Text ?? (_EItem_OP_CAL_DAT_READ_TRSFR_BLK_NEXT_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_CAL_DAT_READ_TRSFR_BLK_NEXT_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_CAL_DAT_READ_TRSFR_BLK_X_Text => _EItem_OP_CAL_DAT_READ_TRSFR_BLK_X_Text ?? (_EItem_OP_CAL_DAT_READ_TRSFR_BLK_X_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_CAL_DAT_READ_TRSFR_BLK_X_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_CAL_DAT_WRIT_TRSFR_BLK_FIRST_Text => _EItem_OP_CAL_DAT_WRIT_TRSFR_BLK_FIRST_Text ?? (_EItem_OP_CAL_DAT_WRIT_TRSFR_BLK_FIRST_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_CAL_DAT_WRIT_TRSFR_BLK_FIRST_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_CAL_DAT_WRIT_TRSFR_BLK_NEXT_Text => _EItem_OP_CAL_DAT_WRIT_TRSFR_BLK_NEXT_Text ?? (_EItem_OP_CAL_DAT_WRIT_TRSFR_BLK_NEXT_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_CAL_DAT_WRIT_TRSFR_BLK_NEXT_Text", this.TextResourceManager));
        /// <summary>
        /// Five FIX_CURRENT properties follow: 3_6_MA, 4_MA, 20_MA, 22_MA and END. Their order in
        /// All matches this declaration order, from index 60 for 3_6_MA to index 64 for END.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_FIX_CURRENT_3_6_MA_Text => _EItem_OP_FIX_CURRENT_3_6_MA_Text ?? (_EItem_OP_FIX_CURRENT_3_6_MA_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_FIX_CURRENT_3_6_MA_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_FIX_CURRENT_4_MA_Text => _EItem_OP_FIX_CURRENT_4_MA_Text ?? (_EItem_OP_FIX_CURRENT_4_MA_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_FIX_CURRENT_4_MA_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_FIX_CURRENT_20_MA_Text => _EItem_OP_FIX_CURRENT_20_MA_Text ?? (_EItem_OP_FIX_CURRENT_20_MA_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_FIX_CURRENT_20_MA_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_FIX_CURRENT_22_MA_Text => _EItem_OP_FIX_CURRENT_22_MA_Text ?? (_EItem_OP_FIX_CURRENT_22_MA_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_FIX_CURRENT_22_MA_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_FIX_CURRENT_END_Text => _EItem_OP_FIX_CURRENT_END_Text ?? (_EItem_OP_FIX_CURRENT_END_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_FIX_CURRENT_END_Text", this.TextResourceManager));
        /// <summary>
        /// The two CO_CALIBRATION properties reuse the 4_MA and 20_MA fragments from the
        /// FIX_CURRENT names. Their keys still differ, for example
        /// eItem_OP_CO_CALIBRATION_4_MA_Text versus eItem_OP_FIX_CURRENT_4_MA_Text, and each has
        /// its own cache field.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_CO_CALIBRATION_4_MA_Text => _EItem_OP_CO_CALIBRATION_4_MA_Text ?? (_EItem_OP_CO_CALIBRATION_4_MA_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_CO_CALIBRATION_4_MA_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_CO_CALIBRATION_20_MA_Text => _EItem_OP_CO_CALIBRATION_20_MA_Text ?? (_EItem_OP_CO_CALIBRATION_20_MA_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_CO_CALIBRATION_20_MA_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_SENSOR_MEASUREMENT_Text => _EItem_OP_SENSOR_MEASUREMENT_Text ?? (_EItem_OP_SENSOR_MEASUREMENT_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_SENSOR_MEASUREMENT_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_SENSOR_TEST_Text => _EItem_OP_SENSOR_TEST_Text ?? (_EItem_OP_SENSOR_TEST_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_SENSOR_TEST_Text", this.TextResourceManager));
        /// <summary>
        /// This property passes eItem_OP_TOTALISER_1_RESET_Text, and the 1 is part of the key.
        /// EItem_OP_TOTALISER_GLOBAL_RESET_Text below is a separate item, so creating either reset
        /// entry leaves the other field null.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_TOTALISER_1_RESET_Text => _EItem_OP_TOTALISER_1_RESET_Text ?? (_EItem_OP_TOTALISER_1_RESET_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_TOTALISER_1_RESET_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_TOTALISER_1_START_Text => _EItem_OP_TOTALISER_1_START_Text ?? (_EItem_OP_TOTALISER_1_START_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_TOTALISER_1_START_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_TOTALISER_1_STOP_Text => _EItem_OP_TOTALISER_1_STOP_Text ?? (_EItem_OP_TOTALISER_1_STOP_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_TOTALISER_1_STOP_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_TOTALISER_GLOBAL_RESET_Text => _EItem_OP_TOTALISER_GLOBAL_RESET_Text ?? (_EItem_OP_TOTALISER_GLOBAL_RESET_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_TOTALISER_GLOBAL_RESET_Text", this.TextResourceManager));
        /// <summary>
        /// SENSOR_RESET_MEASUREMENT and SENSOR_MEASUREMENT above are separate items with separate
        /// keys. Reading one does not touch the other's field.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_SENSOR_RESET_MEASUREMENT_Text => _EItem_OP_SENSOR_RESET_MEASUREMENT_Text ?? (_EItem_OP_SENSOR_RESET_MEASUREMENT_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_SENSOR_RESET_MEASUREMENT_Text", this.TextResourceManager));
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_SENSOR_LENS_CALIBRATION_Text => _EItem_OP_SENSOR_LENS_CALIBRATION_Text ?? (_EItem_OP_SENSOR_LENS_CALIBRATION_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_SENSOR_LENS_CALIBRATION_Text", this.TextResourceManager));
        /// <summary>
        /// The last property follows the same pattern and passes eItem_OP_MAX_Text. Like the
        /// others, it creates its item on the first read and returns the cached field afterwards.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_Item<T> EItem_OP_MAX_Text => _EItem_OP_MAX_Text ?? (_EItem_OP_MAX_Text = new Par_44004_BleOperationRequest_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OP_MAX_Text", this.TextResourceManager));
        /// <summary>
        /// All lists the 76 items in declaration order, from EItem_OP_NO_OPERATION_Text at index 0
        /// to EItem_OP_MAX_Text at index 75. It reads the public properties rather than the fields,
        /// so enumerating it never produces a null from a field that has not been created yet.
        /// Every item that has not been read is created as the enumeration reaches it.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Par_44004_BleOperationRequest_FormatInfo_Item<T>> All
        {
            // The getter is an iterator, so reading All runs none of the yields by itself. Items
            // are created only as a caller moves through the sequence. If a caller stops after the
            // first three, only those three properties run, and the other fields stay as they
            // were.
            get
            {
                // Each yield reads a property, which returns the cached item or creates it. A
                // second enumeration therefore returns the same instances as the first, unless a
                // public field was changed in between. A field set to null gets a fresh item, and
                // a field given another value has that value yielded. Adding an entry needs a new
                // field, a new property and a new yield placed here in the matching position.
                yield return EItem_OP_NO_OPERATION_Text; yield return EItem_OP_DEVICE_COLD_START_Text; yield return EItem_OP_DEVICE_WARM_START_Text; yield return EItem_OP_ABORT_COMMAND_Text; yield return EItem_OP_SENSOR_REBOOT_Text; yield return EItem_OP_RESET_ALL_ERROR_Text; yield return EItem_OP_STOP_ALL_SIMULATIONS_Text; yield return EItem_OP_MODIF_PARAMETER_Text; yield return EItem_OP_RESET_CONVERSION_TABLE_Text; yield return EItem_OP_ANALYSIS_DATA_REQUEST_Text; yield return EItem_OP_LAUNCH_QUICKSETUP_DEPEND_Text; yield return EItem_OP_OPEN_GATEWAY_TO_SENSOR_Text; yield return EItem_OP_ANALYSIS_DATA_READ_NEXT_BLOCK_Text; yield return EItem_OP_ANALYSIS_DATA_READ_X_BLOCK_Text; yield return EItem_OP_ANALYSIS_DATA_IF_REQUEST_Text; yield return EItem_OP_DEVICE_LOCALIZATION_Text; yield return EItem_OP_CONFIG_REQUEST_LOGIN_Text; yield return EItem_OP_CONFIG_STORE_Text; yield return EItem_OP_CONFIG_CANCEL_Text; yield return EItem_OP_CONFIG_RESET_TO_FACTORY_Text; yield return EItem_OP_CONFIG_SAVE_TO_FACTORY_Text; yield return EItem_OP_CONFIG_REQUEST_PASSWRD_CHNGE_Text; yield return EItem_OP_CONFIG_SEND_WHOLE_TO_HMI_Text; yield return EItem_OP_CONFIG_CLEAR_SYNCHRO_FLAG_Text; yield return EItem_OP_CONFIG_RESET_TO_DEFAULT_Text; yield return EItem_OP_CONFIG_REQUEST_LOGOUT_Text; yield return EItem_OP_FOTA_START_FW_UPDATE_MODE_Text; yield return EItem_OP_CHECK_MAIN_IMAGE_Text; yield return EItem_OP_CHECK_SENSOR_IMAGE_Text; yield return EItem_OP_CHECK_BLE_IMAGE_Text; yield return EItem_OP_CHECK_BTLBLE_IMAGE_Text; yield return EItem_OP_CHECK_DISPLAY_IMAGE_Text; yield return EItem_OP_FOTA_ERASE_ALL_FIRMWARE_Text; yield return EItem_OP_REQ_UPDATE_ERROR_HISTORY_Text; yield return EItem_OP_REQ_UPDATE_DIAGNOSTIC_DATA_Text; yield return EItem_OP_EVENT_LOG_RESET_Text; yield return EItem_OP_EVENT_LOG_READ_LAST_EVENT_Text; yield return EItem_OP_EVENT_LOG_READ_PREV_EVENT_Text; yield return EItem_OP_EVENT_LOG_CREATE_TEST_EVENT_Text; yield return EItem_OP_EMPTY_SPECT_START_RECORDING_Text; yield return EItem_OP_EMPTY_SPECT_GET_RESULT_Text; yield return EItem_OP_EMPTY_SPECT_STORE_Text; yield return EItem_OP_EMPTY_SPECT_CANCEL_Text; yield return EItem_OP_EMPTY_SPECT_DELETE_ALL_Text; yield return EItem_OP_EMPTY_SPECT_DELETE_PART_Text; yield return EItem_OP_EMPTY_SPECT_CREATE_NEW_Text; yield return EItem_OP_EMPTY_SPECT_EXTEND_Text; yield return EItem_OP_EMPTY_SPECT_READING_REQUEST_Text; yield return EItem_OP_EMPTY_SPECT_READ_NEXT_BLOCK_Text; yield return EItem_OP_EMPTY_SPECT_READ_X_BLOCK_Text; yield return EItem_OP_RSOC_CHIP_PROGRAM_Text; yield return EItem_OP_RSOC_CHIP_CALIB_Text; yield return EItem_OP_RSOC_CHIP_ERASE_ALL_Text; yield return EItem_OP_RSOC_REQ_READING_CALIB_DATA_Text; yield return EItem_OP_RSOC_REQ_WRITING_CALIB_DATA_Text; yield return EItem_OP_CAL_DAT_READ_TRSFR_BLK_FIRST_Text; yield return EItem_OP_CAL_DAT_READ_TRSFR_BLK_NEXT_Text; yield return EItem_OP_CAL_DAT_READ_TRSFR_BLK_X_Text; yield return EItem_OP_CAL_DAT_WRIT_TRSFR_BLK_FIRST_Text; yield return EItem_OP_CAL_DAT_WRIT_TRSFR_BLK_NEXT_Text; yield return EItem_OP_FIX_CURRENT_3_6_MA_Text; yield return EItem_OP_FIX_CURRENT_4_MA_Text; yield return EItem_OP_FIX_CURRENT_20_MA_Text; yield return EItem_OP_FIX_CURRENT_22_MA_Text; yield return EItem_OP_FIX_CURRENT_END_Text; yield return EItem_OP_CO_CALIBRATION_4_MA_Text; yield return EItem_OP_CO_CALIBRATION_20_MA_Text; yield return EItem_OP_SENSOR_MEASUREMENT_Text; yield return EItem_OP_SENSOR_TEST_Text; yield return EItem_OP_TOTALISER_1_RESET_Text; yield return EItem_OP_TOTALISER_1_START_Text; yield return EItem_OP_TOTALISER_1_STOP_Text; yield return EItem_OP_TOTALISER_GLOBAL_RESET_Text; yield return EItem_OP_SENSOR_RESET_MEASUREMENT_Text; yield return EItem_OP_SENSOR_LENS_CALIBRATION_Text; yield return EItem_OP_MAX_Text;
            }
        }
    }
}
