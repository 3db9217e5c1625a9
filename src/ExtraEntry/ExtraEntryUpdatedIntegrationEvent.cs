/*
 * Carries the new state of a changed extra entry: period, value, physical asset and type id, the
 * same shape as the create message.
 */
using System;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.ExtraEntry
{
    public class ExtraEntryUpdatedIntegrationEvent : IIntegrationEvent
    {
        public ExtraEntryUpdatedIntegrationEvent(string id, DateTime period, decimal value, string physicalAssetId, string extraEntryTypeId)
        {
            Id = id;
            Period = period;
            Value = value;
            // The physicalAssetId argument is stored in the property spelled PhyssicalAssetId.
            PhyssicalAssetId = physicalAssetId;
            ExtraEntryTypeId = extraEntryTypeId;
        }
        public string Id { get; set; }
        public DateTime Period { get; set; }
        public decimal Value { get; set; }
        public string PhyssicalAssetId { get; set; }
        public string ExtraEntryTypeId { get; set; }
        /// <summary>
        /// Always true, so every update is published.
        /// </summary>
        public bool CanPublish => true;
    }
}
