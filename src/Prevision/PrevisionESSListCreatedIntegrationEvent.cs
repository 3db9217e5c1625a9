/*
 * Wraps a batch of newly created ESS forecast entries in one message.
 */
using System.Collections.Generic;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Prevision
{
    public class PrevisionESSListCreatedIntegrationEvent : IIntegrationEvent
    {
        /// <summary>
        /// An empty list gives false, so nothing is sent for a batch with no entries.
        /// </summary>
        public bool CanPublish => PrevisionESSList.Count > 0;

        public List<PrevisionESSEventModel> PrevisionESSList { get; set; }

        public PrevisionESSListCreatedIntegrationEvent(List<PrevisionESSEventModel> previsionESSList)
        {
            // Stores the caller's list by reference without copying it.
            PrevisionESSList = previsionESSList;
        }
    }
}
