/*
 * Reports that one calculation mode was made inactive, identified only by its id.
 */
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.CalculationMode
{
    public class CalculationModeInactivatedIntegrationEvent : IIntegrationEvent
    {
        public string Id { get; set; }
        /// <summary>
        /// Always true, so every inactivation is published.
        /// </summary>
        public bool CanPublish => true;

        public CalculationModeInactivatedIntegrationEvent(string id)
        {
            Id = id;
        }
    }
}
