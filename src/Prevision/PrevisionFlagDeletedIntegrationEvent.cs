/*
 * Reports the removal of one forecast tariff flag entry. It carries the entry id, its period and
 * the FlagId that was set for that period, and it has no numeric value.
 */
using System;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Prevision
{
    public class PrevisionFlagDeletedIntegrationEvent : IIntegrationEvent
    {
        public string Id { get; set; }
        public DateTime Period { get; set; }
        public string FlagId { get; set; }
        /// <summary>
        /// Always publishable, because the message holds one record.
        /// </summary>
        public bool CanPublish => true;

        public PrevisionFlagDeletedIntegrationEvent(string id, DateTime period, string flagId)
        {
            Id = id;
            Period = period;
            FlagId = flagId;
        }
    }
}
