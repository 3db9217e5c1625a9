/*
 * Holds one losses forecast entry, used as the item type of both losses list messages. It adds
 * SubmarketId to the usual id, period and value.
 */
using System;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Prevision
{
    public class PrevisionLossesEventModel
    {
        public string Id { get; set; }
        public DateTime Period { get; set; }
        public decimal Value { get; set; }
        public string SubmarketId { get; set; }

        /// <summary>
        /// Argument order is id, period, value, then submarket; each is stored unchanged.
        /// </summary>
        public PrevisionLossesEventModel(string id, DateTime period, decimal value, string submarketId)
        {
            Id = id;
            Period = period;
            Value = value;
            SubmarketId = submarketId;
        }
    }
}
