/*
 * Holds one PisCofins forecast entry (id, period, value), used as the item type of both PisCofins
 * list messages.
 */
using System;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Prevision
{
    public class PrevisionPisCofinsEventModel
    {
        public string Id { get; set; }
        public DateTime Period { get; set; }
        public decimal Value { get; set; }

        /// <summary>
        /// Sets each property from the matching argument, with no checks.
        /// </summary>
        public PrevisionPisCofinsEventModel(string id, DateTime period, decimal value)
        {
            Id = id;
            Period = period;
            Value = value;
        }
    }
}
