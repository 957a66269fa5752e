using System.Threading.Tasks;

namespace OpticheckDiagnosis.TestFramework
{
    /// <summary>
    /// Operator prompts used during a test. Each returns a flag that tells the caller whether to
    /// use the returned value.
    /// </summary>
    public interface IUserInteraction
    {
        /// <summary>
        /// Define password message box
        /// </summary>
        /// <param name="allowDigitsOnlyInput"></param>
        /// <param name="passwordLength"></param>
        /// <param name="message"></param>
        /// <returns>password message pop window</returns>
        Task<(bool result,string password)> ShowPasswordMessageBox(bool allowDigitsOnlyInput, int passwordLength, string message);

        /// <summary>
        /// Show confirmation messag
        /// </summary>
        /// <param name="title"></param>
        /// <param name="message"></param>
        Task<bool> ShowConfirmationMessageBox(string title, string message);

        /// <summary>
        /// Pop user input window
        /// </summary>
        /// <param name="title"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        Task<(bool ok, string value)> ShowInputMessageBox(string title, string message);

        /// <summary>
        /// Show input message box
        /// </summary>
        /// <param name="inputData"></param>
        /// <returns></returns>
        Task<(Option option, string value)> ShowInputMessageBox(InputData inputData);
    }
}
