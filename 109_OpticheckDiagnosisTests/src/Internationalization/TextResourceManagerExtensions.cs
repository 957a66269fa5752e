/*
 * Extension that builds the tests' text object around the manager and returns whatever
 * RegisterTextResource yields for it.
 */
using OpticheckDiagnosis.Tests.Infrastructure;
using TextResources;

namespace OpticheckDiagnosis.Tests.Internationalization
{
	public static class TextResourceManagerExtensions
	{
		public static OpticheckDiagnosisTestsTexts OpticheckDiagnosisTestsTexts(this ITextResourceManager @this)
		{
			return @this.RegisterTextResource<OpticheckDiagnosisTestsTexts>(new OpticheckDiagnosisTestsTexts(@this), false);
		}
	}
}
