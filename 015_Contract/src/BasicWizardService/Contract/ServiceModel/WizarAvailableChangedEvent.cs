using Prism.Events;

namespace BasicWizardService.Contract.ServiceModel
{
    /// <summary>
    /// Contains information if a Wizard is available
    /// </summary>
    public class WizarAvailableChangedEvent : PubSubEvent<IBasicWizardService>
    {
    }
}
