/*
 * Extends a result with a settable list of required-action texts.
 */
using System.Collections.Generic;
using TextResources;

namespace OpticheckDiagnosisService.Contract.ServiceModel
{
    public interface IGroupResult : IResult
    {
        List<ITextResource> RequiredActions { get; set; }
    }
}
