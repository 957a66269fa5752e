/*
 * A test result that also carries a list of required action texts.
 */
using System.Collections.Generic;

namespace OpticheckDiagnosis.Runtime
{
    public interface IGroupResult : IResult
    {
        List<TextResources.ITextResource> RequiredActions { get; set; }
    }

}
