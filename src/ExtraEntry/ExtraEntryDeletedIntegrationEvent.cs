/*
 * Reports the removal of one extra entry, identified only by its id.
 */
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.ExtraEntry
{
    public class ExtraEntryDeletedIntegrationEvent : IIntegrationEvent
    {
        public string Id { get; set; }
        /// <summary>
        /// Always true, so every deletion is published.
        /// </summary>
        public bool CanPublish => true;

        public ExtraEntryDeletedIntegrationEvent(string id)
        {
            Id = id;
        }
    }
}
