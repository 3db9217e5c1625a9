/*
 * Reports the removal of one realized charge connection for a period and physical asset, with its
 * decimal value.
 */
using System;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Accomplished
{
    public class ChargeConnectionDeletedIntegrationEvent : IIntegrationEvent
    {
        public string Id { get; set; }
        public DateTime Period { get; set; }
        public decimal Value { get; set; }
        /// <summary>
        /// Spelled PhyssicalAssetId, the same as in the list item model and the extra entry
        /// messages.
        /// </summary>
        public string PhyssicalAssetId { get; set; }
        /// <summary>
        /// Always publishable, because the message holds one record.
        /// </summary>
        public bool CanPublish => true;

        public ChargeConnectionDeletedIntegrationEvent(string id, DateTime period, decimal value, string physsicalAssetId)
        {
            Id = id;
            Period = period;
            Value = value;
            PhyssicalAssetId = physsicalAssetId;
        }
    }
}
