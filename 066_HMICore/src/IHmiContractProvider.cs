/*
 * Looks up an HMI contract by id in a named assembly, given a context.
 */
namespace HMI.Core
{
    public interface IHmiContractProvider
    {
        /// <summary>
        /// Folder path and namespace default to null.
        /// </summary>
        IHmiContract GetContract(
            string contractId, 
            IHmiContractContext context,
            string assemblyName,
            string assemblyFolderPath = null,
            string namespaceName = null);
    }
}
