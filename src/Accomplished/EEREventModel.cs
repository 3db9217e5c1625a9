/*
 * Holds one realized EER entry, used as the item type of both realized EER list messages. Unlike
 * the forecast model, it also carries a CompanyId.
 */
using System;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Accomplished
{
    public class EEREventModel
    {
        public string Id { get; set; }
        public DateTime Period { get; set; }
        public decimal Value { get; set; }
        public string CompanyId { get; set; }

        /// <summary>
        /// Argument order is id, period, value, then company id; each is stored unchanged.
        /// </summary>
        public EEREventModel(string id, DateTime period, decimal value, string companyId)
        {
            Id = id;
            Period = period;
            Value = value;
            CompanyId = companyId;
        }
    }
}
