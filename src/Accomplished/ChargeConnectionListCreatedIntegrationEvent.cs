/*
 * Wraps a batch of newly created realized charge connections, each tied to a physical asset, in
 * one message.
 */
using System.Collections.Generic;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Accomplished
{
    public class ChargeConnectionListCreatedIntegrationEvent : IIntegrationEvent
    {
        public List<ChargeConnectionEventModel> ChargeConnectionList { get; set; }

        /// <summary>
        /// An empty list gives false, so nothing is sent for a batch with no entries.
        /// </summary>
        public bool CanPublish => ChargeConnectionList.Count > 0;

        public ChargeConnectionListCreatedIntegrationEvent(List<ChargeConnectionEventModel> chargeConnectionList)
        {
            // Stores the caller's list by reference without copying it.
            ChargeConnectionList = chargeConnectionList;
        }
    }
}
