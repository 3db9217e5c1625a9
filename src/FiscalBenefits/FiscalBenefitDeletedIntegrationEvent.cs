/*
 * Reports the removal of one tax benefit, identified only by its id.
 */
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.FiscalBenefits
{
    public class FiscalBenefitDeletedIntegrationEvent : IIntegrationEvent
    {
        public string Id { get; set; }
        /// <summary>
        /// Always true, so every deletion is published.
        /// </summary>
        public bool CanPublish => true;

        public FiscalBenefitDeletedIntegrationEvent(string id)
        {
            Id = id;
        }
    }
}
