/*
 * Reports the removal of one ESS forecast entry, with its id, period and value. Unlike the list
 * messages, it never checks a count before publishing.
 */
using System;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Prevision
{
    public class PrevisionESSDeletedIntegrationEvent : IIntegrationEvent
    {
        public string Id { get; set; }
        public DateTime Period { get; set; }
        public decimal Value { get; set; }
        /// <summary>
        /// Always publishable, because the message holds one record and has no empty case.
        /// </summary>
        public bool CanPublish => true;

        public PrevisionESSDeletedIntegrationEvent(string id, DateTime period, decimal value)
        {
            Id = id;
            Period = period;
            Value = value;
        }
    }
}
