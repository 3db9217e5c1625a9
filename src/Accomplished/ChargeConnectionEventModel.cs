/*
 * Holds one realized charge connection, used as the item type of both charge connection list
 * messages.
 */
using System;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Accomplished
{
    public class ChargeConnectionEventModel
    {
        public string Id { get; set; }
        public DateTime Period { get; set; }
        public decimal Value { get; set; }
        public string PhyssicalAssetId { get; set; }

        /// <summary>
        /// Argument order is id, period, value, then the asset id, which is stored in
        /// PhyssicalAssetId.
        /// </summary>
        public ChargeConnectionEventModel(string id, DateTime period, decimal value, string physsicalAssetId)
        {
            Id = id;
            Period = period;
            Value = value;
            PhyssicalAssetId = physsicalAssetId;
        }
    }
}
