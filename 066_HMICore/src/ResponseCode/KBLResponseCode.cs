namespace HMI.Core.ResponseCode
{
    using System;

    /// <summary>
    /// Reads the KBL code from the first element and the general flag from the second.
    /// </summary>
    public class KBLResponseCode : ResponseCode
    {
        public int? KBLCode { get; set; }

        // General KBL error code indicated that there was no specific KBL error code with high priority to indicate
        public bool IsGeneralKBLErrorCode { get; set; }

        public KBLResponseCode(ResponseCodeInfo responseCodeInfo)
            : base(responseCodeInfo)
        {
            if (responseCodeInfo.ResponseCode == null || responseCodeInfo.ResponseCode.Length == 0)
            {
                return;
            }

            this.KBLCode = responseCodeInfo.ResponseCode[0];
            // A one-element array makes this throw IndexOutOfRangeException; non-zero means true.
            this.IsGeneralKBLErrorCode = Convert.ToBoolean(responseCodeInfo.ResponseCode[1]);
        }
    }
}
