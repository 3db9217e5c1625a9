/*
 * Reports a monthly declaration for one physical asset and period, where FilledDevec records
 * whether it was filled in.
 */
using System;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Devecs
{
    /// <summary>
    /// It has no constructor, so senders fill the properties with an object initializer.
    /// </summary>
    public class DevecCreatedIntegrationEvent : IIntegrationEvent
    {

        public string Id { get; set; }
        public DateTime Period { get; set; }
        public bool FilledDevec { get; set; }
        public string PhyssicalAssetId { get; set; }
        public bool CanPublish => true;

    }
}
