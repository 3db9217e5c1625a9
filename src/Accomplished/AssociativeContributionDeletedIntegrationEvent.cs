/*
 * Reports the removal of one realized associative contribution for a period. It is tied to a
 * CompanyId rather than a physical asset, and carries the decimal value.
 */
using System;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Accomplished
{
    public class AssociativeContributionDeletedIntegrationEvent : IIntegrationEvent
    {
        public string Id { get; set; }
        public DateTime Period { get; set; }
        public decimal Value { get; set; }
        public string CompanyId { get; set; }
        /// <summary>
        /// Always publishable, because the message holds one record.
        /// </summary>
        public bool CanPublish => true;

        public AssociativeContributionDeletedIntegrationEvent(string id, DateTime period, decimal value, string companyId)
        {
            Id = id;
            Period = period;
            Value = value;
            CompanyId = companyId;
        }
    }
}
