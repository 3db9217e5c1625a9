/*
 * Announces a new extra entry: a decimal value for one period and physical asset, tagged with the
 * id of an extra entry type. The constructor is declared before the properties it fills.
 */
using System;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.ExtraEntry
{
    public class ExtraEntryCreatedIntegrationEvent : IIntegrationEvent
    {
        public ExtraEntryCreatedIntegrationEvent(string id, DateTime period, decimal value, string physicalAssetId, string extraEntryTypeId)
        {
            Id = id;
            Period = period;
            Value = value;
            // The physicalAssetId argument is stored in the property spelled PhyssicalAssetId, so
            // consumers read it under that name.
            PhyssicalAssetId = physicalAssetId;
            ExtraEntryTypeId = extraEntryTypeId;
        }
        public string Id { get; set; }
        public DateTime Period { get; set; }
        public decimal Value { get; set; }
        public string PhyssicalAssetId { get; set; }
        public string ExtraEntryTypeId { get; set; }
        /// <summary>
        /// Always true, so every created entry is published.
        /// </summary>
        public bool CanPublish => true;

    }
}
