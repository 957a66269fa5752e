using TextResources;

namespace OpticheckDiagnosis.TestFramework
{
    /// <summary>
    /// The ResultGroup Class
    /// An optional entity of appended result information of the CommonFramework.
    /// It provides a new structured result entry, which can embrace various subresult entries.
    /// </summary>
    /// <example>
    /// Example- ResultCollector.AddResultGroup("Group").AddSubResult("Description", "Value","");
    /// </example>
    public interface IResultCollector
    {
        /// <summary>
        /// Adding the ResultGroup(StatusEntry) when overriding and executing VerifyAsync(IResultCollector resultCollector)
        /// </summary>
        /// <param name="description">the resource key of ResultGroup description-Name.</param>
        /// <returns>IResultCollector type</returns>
        IResultCollector AddResultGroup(ITextResource description);

        /// <summary>
        ///  Adding the ResultGroup(StatusEntry) when overriding and executing VerifyAsync(IResultCollector resultCollector)
        /// </summary>
        /// <param name="description">the resource key of ResultGroup description-Name.</param>
        /// <param name="status">status of test result.</param>
        /// <returns>IResultCollector type</returns>
        IResultCollector AddResultGroup(ITextResource description, TestStatus status);

        /// <summary>
        /// Adding status sub result when overriding and executing VerifyAsync(ResultCollector collector)
        /// or executing ResultGroup().AddSubResult() 
        /// </summary>
        /// <param name="description">the resource key of StatusEntry description-Name.</param>
        /// <param name="status">status of test result.</param>
        /// <returns>IResultCollector type</returns>
        IResultCollector AddSubResult(ITextResource description, TestStatus status = TestStatus.None);

        /// <summary>
        /// Adding value sub result when overriding and executing VerifyAsync(ResultCollector collector)
        /// or executing ResultGroup().AddSubResult()
        /// </summary>
        /// <param name="description">the resource key of StatusEntry description-Name.</param>
        /// <param name="value">the resource key of ValueEntry value.</param>
        /// <param name="status">status of test result.</param>
        /// <returns>IResultCollector type</returns>
        IResultCollector AddSubResult(ITextResource description, ITextResource value, TestStatus status = TestStatus.None);

        /// <summary>
        /// Adding value sub result when overriding and executing VerifyAsync(IResultCollector resultCollector)
        /// or executing ResultGroup().AddSubResult()
        /// </summary>
        /// <param name="description">the resource key of StatusEntry description-Name.</param>
        /// <param name="value">Double Value.</param>
        /// <param name="unit">string value unit.</param>
        /// <param name="status">status of test result.</param>
        /// <param name="operator">string value operator.</param>
        /// <returns>IResultCollector type</returns>
        IResultCollector AddSubResult(ITextResource description, double value, string unit, TestStatus status = TestStatus.None, string @operator = "=");

        /// <summary>
        /// Adding value sub result when overriding and executing VerifyAsync(IResultCollector resultCollector)
        /// or executing ResultGroup().AddSubResult()
        /// </summary>
        /// <param name="description">the resource key of StatusEntry description-Name.</param>
        /// <param name="value">String value.</param>
        /// <param name="unit">string value unit.</param>
        /// <param name="status">status of test result.</param>
        /// <param name="operator">string value operator.</param>
        /// <returns>IResultCollector type</returns>
        IResultCollector AddSubResult(ITextResource description, string value, string unit, TestStatus status = TestStatus.None, string @operator = "=");

        /// <summary>
        /// Adding ActionEntry when verification running.
        /// </summary>
        /// <param name="requiredAction">the resource key of ActionEntry description-Name.</param>
        /// <returns>IResultCollector type</returns>
        IResultCollector AddRequiredAction(ITextResource requiredAction);

        /// <summary>
        /// Aborts the running verification.
        /// </summary>
        void AbortVerification();
    }
}
