using FactoryDefaults.Service.Contract.HMI;

namespace GALRADEX.ER1_0_0
{
    internal class GALRADEXUtils
    {
        /// <summary>
        /// Converts a raw device operation status to a wizard outcome. Only the success item maps
        /// to Succeeded and the six failure items, FAIL_BUSY included, to Failed; not active and the
        /// in-progress steps keep a caller polling for completion.
        /// </summary>
        public static FactoryDefaultsOperationStatus MapOperationStatus(int value)
        {
            // The cast never throws; a value outside the enum falls through to the default branch.
            var galradexOperationStatus = (Par_42003_OpRequestStatus_FormatInfoEnum)value;
            switch (galradexOperationStatus)
            {
                case Par_42003_OpRequestStatus_FormatInfoEnum.eItem_OP_STATUS_SUCCESS_Text:
                    return FactoryDefaultsOperationStatus.Succeeded;
                case Par_42003_OpRequestStatus_FormatInfoEnum.eItem_OP_STATUS_FAILURE_Text:
                case Par_42003_OpRequestStatus_FormatInfoEnum.eItem_OP_STATUS_FAIL_DISABLE_Text:
                case Par_42003_OpRequestStatus_FormatInfoEnum.eItem_OP_STATUS_FAIL_BUSY_Text:
                case Par_42003_OpRequestStatus_FormatInfoEnum.eItem_OP_STATUS_FAIL_2_PLS_LST_Text:
                case Par_42003_OpRequestStatus_FormatInfoEnum.eItem_OP_STATUS_FAIL_2_LOW_Text:
                case Par_42003_OpRequestStatus_FormatInfoEnum.eItem_OP_STATUS_FAIL_2_HIGH_Text:
                    return FactoryDefaultsOperationStatus.Failed;
                // Any status not listed, including values added to the device enum later, becomes
                // InProgress rather than Failure.
                default:
                    return FactoryDefaultsOperationStatus.InProgress;
            }
        }
    }
}
