using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel.GDC;

namespace GALRADEX.ER1_0_0
{
    internal class GALRADEXUtils
    {
        /// <summary>
        /// Converts a raw device operation status to a wizard outcome. Only the success item maps
        /// to Success; processing and busy count as Failure along with every error item, so a
        /// caller polling for completion cannot tell them apart from errors.
        /// </summary>
        public static QuickSetupOperationStatus MapOperationStatus(int value)
        {
            // The cast never throws; a value outside the enum falls through to the default branch.
            var galradexOperationStatus = (Par_42003_OpRequestStatus_FormatInfoEnum)value;
            switch (galradexOperationStatus)
            {
                case Par_42003_OpRequestStatus_FormatInfoEnum.eItem_OP_STATUS_SUCCESS_Text:
                    return QuickSetupOperationStatus.Success;
                case Par_42003_OpRequestStatus_FormatInfoEnum.eItem_OP_STATUS_PROCESSING_Text:
                case Par_42003_OpRequestStatus_FormatInfoEnum.eItem_OP_STATUS_BUSY_Text:
                case Par_42003_OpRequestStatus_FormatInfoEnum.eItem_OP_STATUS_ERROR_OVERLAP_BITS_Text:
                case Par_42003_OpRequestStatus_FormatInfoEnum.eItem_OP_STATUS_ERROR_INTERNAL_Text:
                case Par_42003_OpRequestStatus_FormatInfoEnum.eItem_OP_STATUS_ERROR_SPLINE_NUMBER_Text:
                case Par_42003_OpRequestStatus_FormatInfoEnum.eItem_OP_STATUS_ERROR_MODE_NOT_SUPPORTED_Text:
                case Par_42003_OpRequestStatus_FormatInfoEnum.eItem_OP_STATUS_ERROR_REFERENCE_UNDEFINED_Text:
                case Par_42003_OpRequestStatus_FormatInfoEnum.eItem_OP_STATUS_ERROR_SP1_VALUE_INVALID_Text:
                case Par_42003_OpRequestStatus_FormatInfoEnum.eItem_OP_STATUS_ERROR_SECOND_MEDIUM_LEVEL_TO_HIGH_Text:
                case Par_42003_OpRequestStatus_FormatInfoEnum.eItem_OP_STATUS_ERROR_SECOND_MEDIUM_LEVEL_TO_LOW_Text:
                case Par_42003_OpRequestStatus_FormatInfoEnum.eItem_OP_STATUS_ERROR_INIT_POSITION_INVALID_Text:
                    return QuickSetupOperationStatus.Failure;
                // Any status not listed, including values added to the device enum later, becomes
                // Unknown rather than Failure.
                default:
                    return QuickSetupOperationStatus.Unknown;
            }
        }
    }
}
