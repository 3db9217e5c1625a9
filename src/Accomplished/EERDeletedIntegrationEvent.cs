/*
 * Reports the removal of one realized EER entry. Unlike the EER forecast delete, it also carries a
 * CompanyId.
 */
using System;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Accomplished
{
    public class EERDeletedIntegrationEvent : IIntegrationEvent
    {
        public string Id { get; set; }
        public DateTime Period { get; set; }
        public decimal Value { get; set; }
        public string CompanyId { get; set; }
        /// <summary>
        /// Always publishable, because the message holds one record and has no empty case.
        /// </summary>
        public bool CanPublish => true;

        public EERDeletedIntegrationEvent(string id, DateTime period, decimal value, string companyId)
        {
            Id = id;
            Period = period;
            Value = value;
            CompanyId = companyId;
        }
    }
}
