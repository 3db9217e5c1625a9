/*
 * Wraps a batch of changed EER forecast entries in one message.
 */
using System.Collections.Generic;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Prevision
{
    public class PrevisionEERListUpdatedIntegrationEvent : IIntegrationEvent
    {
        public List<PrevisionEEREventModel> PrevisionEERList { get; set; }

        /// <summary>
        /// Publishes only when at least one entry is present; a zero count sends nothing.
        /// </summary>
        public bool CanPublish => PrevisionEERList.Count > 0;

        public PrevisionEERListUpdatedIntegrationEvent(List<PrevisionEEREventModel> previsionEERList)
        {
            // Keeps a reference to the caller's list, so later edits to it show in the message.
            PrevisionEERList = previsionEERList;
        }
    }
}
