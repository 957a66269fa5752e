/*
 * Lists status text keys for the operation request of parameter 10520: not active at zero, success
 * at one, plain in progress at two, then stepped in-progress entries, failure entries and a MAX
 * entry at nineteen.
 */
namespace GALRADEX.ER1_0_0
{
	public enum Par_10520_AD_OpRequestStatus_FormatInfoEnum { eItem_OP_STATUS_NOT_ACTIVE_Text,
							 eItem_OP_STATUS_SUCCESS_Text,
							 eItem_OP_STATUS_IN_PROGRESS_Text,
							 /// <summary>
							 /// Values follow position only, so the 10 step is three and the 100
							 /// step is twelve; inserting a member shifts every later value.
							 /// </summary>
							 eItem_OP_STATUS_10_IN_PROGRESS_Text,
							 eItem_OP_STATUS_20_IN_PROGRESS_Text,
							 eItem_OP_STATUS_30_IN_PROGRESS_Text,
							 eItem_OP_STATUS_40_IN_PROGRESS_Text,
							 eItem_OP_STATUS_50_IN_PROGRESS_Text,
							 eItem_OP_STATUS_60_IN_PROGRESS_Text,
							 eItem_OP_STATUS_70_IN_PROGRESS_Text,
							 eItem_OP_STATUS_80_IN_PROGRESS_Text,
							 eItem_OP_STATUS_90_IN_PROGRESS_Text,
							 eItem_OP_STATUS_100_IN_PROGRESS_Text,
							 /// <summary>
							 /// Failure entries run from thirteen for the plain failure to eighteen
							 /// for FAIL_2_HIGH.
							 /// </summary>
							 eItem_OP_STATUS_FAILURE_Text,
							 eItem_OP_STATUS_FAIL_DISABLE_Text,
							 eItem_OP_STATUS_FAIL_BUSY_Text,
							 eItem_OP_STATUS_FAIL_2_PLS_LST_Text,
							 eItem_OP_STATUS_FAIL_2_LOW_Text,
							 eItem_OP_STATUS_FAIL_2_HIGH_Text,
							 eItem_OP_STATUS_MAX_Text }
}
