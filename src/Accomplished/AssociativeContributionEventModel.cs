/*
 * Holds one realized associative contribution, used as the item type of both associative
 * contribution list messages.
 */
using System;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Accomplished
{
    public class AssociativeContributionEventModel
    {
        public string Id { get; set; }
        public DateTime Period { get; set; }
        public decimal Value { get; set; }
        public string CompanyId { get; set; }

        /// <summary>
        /// Argument order is id, period, value, then company id; each is stored unchanged.
        /// </summary>
        public AssociativeContributionEventModel(string id, DateTime period, decimal value, string companyId)
        {
            Id = id;
            Period = period;
            Value = value;
            CompanyId = companyId;
        }
    }
}
