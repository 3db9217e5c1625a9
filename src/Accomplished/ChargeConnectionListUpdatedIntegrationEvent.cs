/*
 * Wraps a batch of changed realized charge connections, each tied to a physical asset, in one
 * message.
 */
using System.Collections.Generic;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Accomplished
{
    public class ChargeConnectionListUpdatedIntegrationEvent : IIntegrationEvent
    {
        public List<ChargeConnectionEventModel> ChargeConnectionList { get; set; }

        /// <summary>
        /// Publishes only when at least one entry is present; a zero count sends nothing.
        /// </summary>
        public bool CanPublish => ChargeConnectionList.Count > 0;

        public ChargeConnectionListUpdatedIntegrationEvent(List<ChargeConnectionEventModel> chargeConnectionList)
        {
            // Keeps a reference to the caller's list rather than a copy.
            ChargeConnectionList = chargeConnectionList;
        }
    }
}
