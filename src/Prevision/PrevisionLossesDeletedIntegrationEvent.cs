/*
 * Reports the removal of one losses forecast entry. Unlike the other forecast deletes, it also
 * carries a SubmarketId, so the same period can appear once per submarket.
 */
using System;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Prevision
{
    public class PrevisionLossesDeletedIntegrationEvent : IIntegrationEvent
    {
        public string Id { get; set; }
        public DateTime Period { get; set; }
        public decimal Value { get; set; }
        public string SubmarketId { get; set; }
        /// <summary>
        /// Always publishable, because the message holds one record.
        /// </summary>
        public bool CanPublish => true;

        /// <summary>
        /// The submarket argument comes last, after the value.
        /// </summary>
        public PrevisionLossesDeletedIntegrationEvent(string id, DateTime period, decimal value, string submarketId)
        {
            Id = id;
            Period = period;
            Value = value;
            SubmarketId = submarketId;
        }
    }
}
