/*
 * Holds one EER forecast entry (id, period, value), used as the item type of both EER list
 * messages.
 */
using System;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Prevision
{
    public class PrevisionEEREventModel
    {
        public string Id { get; set; }
        public DateTime Period { get; set; }
        public decimal Value { get; set; }

        /// <summary>
        /// Sets each property from the matching argument, with no checks.
        /// </summary>
        public PrevisionEEREventModel(string id, DateTime period, decimal value)
        {
            Id = id;
            Period = period;
            Value = value;
        }
    }
}
