/*
 * Pairs an integer array code with a ResponseType.
 */
using System;

namespace HMI.Core.ResponseCode
{
    public interface IResponseCode
    {
        int[] Code { get; set; }

        ResponseType Type { get; set; }
    }
}
