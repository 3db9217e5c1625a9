/*
 * Wraps a batch of newly created EER forecast entries in one message.
 */
using System.Collections.Generic;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Prevision
{
    public class PrevisionEERListCreatedIntegrationEvent : IIntegrationEvent
    {
        /// <summary>
        /// An empty list gives false, so nothing is sent for a batch with no entries.
        /// </summary>
        public bool CanPublish => PrevisionEERList.Count > 0;

        public List<PrevisionEEREventModel> PrevisionEERList { get; set; }

        public PrevisionEERListCreatedIntegrationEvent(List<PrevisionEEREventModel> previsionEERList)
        {
            // Stores the caller's list by reference without copying it.
            PrevisionEERList = previsionEERList;
        }
    }
}
