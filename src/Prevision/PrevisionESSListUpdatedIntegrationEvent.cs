/*
 * Wraps a batch of changed ESS forecast entries in one message.
 */
using System.Collections.Generic;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Prevision
{
    public class PrevisionESSListUpdatedIntegrationEvent : IIntegrationEvent
    {
        public List<PrevisionESSEventModel> PrevisionESSList { get; set; }

        /// <summary>
        /// Publishes only when at least one entry is present; a zero count sends nothing.
        /// </summary>
        public bool CanPublish => PrevisionESSList.Count > 0;

        public PrevisionESSListUpdatedIntegrationEvent(List<PrevisionESSEventModel> previsionESSList)
        {
            // Keeps a reference to the caller's list, so later edits to it show in the message.
            PrevisionESSList = previsionESSList;
        }
    }
}
