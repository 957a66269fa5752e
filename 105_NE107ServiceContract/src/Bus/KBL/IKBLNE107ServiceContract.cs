/*
 * Extends the NE107 service contract with a string status bit field, a long status signal and
 * mapping arguments, which can also be looked up by group id.
 */
using System.Collections.Generic;
using HMI.Core;

namespace NE107.Service.Contract.Bus.KBL
{
    public interface IKBLNE107ServiceContract : INE107ServiceContract
    {
        TypedArgument<string> StatusBitFiled { get; }

        TypedArgument<long> StatusSignal { get; }

        IEnumerable<IArgument> Mapping { get; }

        IArgument GetMappingParamByGroupId(int id);
    }
}
