/*
 * Carries the new state of a changed discount for one physical asset and period. It uses the same
 * four fields as the create message.
 */
using System;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.TusdDiscount
{
    public class TusdDiscountUpdatedIntegrationEvent : IIntegrationEvent
    {
        public string Id { get; set; }
        public DateTime Period { get; set; }
        public string PhysicalAssetId { get; set; }
        public decimal Value { get; set; }
        /// <summary>
        /// Fixed to true, so every update is published, even one whose Value is zero.
        /// </summary>
        public bool CanPublish => true;

        public TusdDiscountUpdatedIntegrationEvent(string id, DateTime period, string physicalAssetId, decimal value)
        {
            Id = id;
            Period = period;
            PhysicalAssetId = physicalAssetId;
            Value = value;
        }
    }
}
