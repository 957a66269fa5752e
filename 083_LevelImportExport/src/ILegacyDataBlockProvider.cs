/*
 * Sets instance data from a given data block asynchronously and returns an OperationResult.
 */
using System.Threading.Tasks;
using HMI.Core.Utils;
using LevelImportExport.API.Generic;

namespace Level.ImportExport
{
    public interface ILegacyDataBlockProvider
    {
        Task<OperationResult> SetInstanceDataFromDataBlock(IDataBlock dataBlock);
    }
}
