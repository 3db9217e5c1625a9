/*
 * Reports the removal of one extra entry type, identified only by its id.
 */
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.ExtraEntry
{
    public class ExtraEntryTypeDeletedIntegrationEvent : IIntegrationEvent
    {
        public string Id { get; set; }
        /// <summary>
        /// Always true, so every deletion is published.
        /// </summary>
        public bool CanPublish => true;

        public ExtraEntryTypeDeletedIntegrationEvent(string id)
        {
            Id = id;
        }
    }
}
