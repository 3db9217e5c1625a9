/*
 * Announces a new discount for one physical asset and period, with its id and decimal value. The
 * constructor copies each argument into the property of the same name.
 */
using System;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.TusdDiscount
{
    public class TusdDiscountCreatedIntegrationEvent : IIntegrationEvent
    {
        public string Id { get; set; }
        public DateTime Period { get; set; }
        public string PhysicalAssetId { get; set; }
        public decimal Value { get; set; }
        /// <summary>
        /// Always true, because a single record has no empty case to hold back.
        /// </summary>
        public bool CanPublish => true;

        public TusdDiscountCreatedIntegrationEvent(string id, DateTime period, string physicalAssetId, decimal value)
        {
            Id = id;
            Period = period;
            PhysicalAssetId = physicalAssetId;
            Value = value;
        }
    }
}
