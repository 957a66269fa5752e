// Stand-in written from its callers: the test environment the diagnosis runtime finds in this
// assembly by its attributes; converters and tests reach texts, user interaction and the bus through it.
using HMI.Base.Communication;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.Tests.Internationalization;
using TextResources;

namespace OpticheckDiagnosis.Tests
{
    [TestEnvironment]
    public class Environment
    {
        public static readonly ITextResource EmptyTextResource = string.Empty.ToTextResource();

        public ITextResourceManager TextResourceManager { get; private set; }

        public OpticheckDiagnosisTestsTexts Translations { get; private set; }

        public IUserInteraction UserInteraction { get; private set; }

        public BusType CommunicationBus { get; private set; }

        [TestEnvironmentSetup]
        public void Setup(ITextResourceManager textResourceManager, IUserInteraction userInteraction, BusType busType, TunnelType tunnelType)
        {
            TextResourceManager = textResourceManager;
            Translations = textResourceManager.OpticheckDiagnosisTestsTexts();
            UserInteraction = userInteraction;
            CommunicationBus = busType;
        }

        [TestEnvironmentTranslation]
        public ITextResource Translate(string textKey)
        {
            return Translations.CreateResource(textKey);
        }
    }
}
