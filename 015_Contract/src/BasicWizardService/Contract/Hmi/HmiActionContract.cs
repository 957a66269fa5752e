using System.Threading.Tasks;

using HMI.Core.Utils;

namespace BasicWizardService.Contract.Hmi
{
    /// <summary>
    /// HMI Actions that can be carried out by the user in the Wizard
    /// </summary>
    public delegate Task<OperationResult> ExecuteAction(ButtonContract button);
}
