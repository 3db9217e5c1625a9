/*
 * Wraps a batch of newly created forecast flag entries in one message.
 */
using System.Collections.Generic;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Prevision
{
    public class PrevisionFlagListCreatedIntegrationEvent : IIntegrationEvent
    {
        /// <summary>
        /// An empty list gives false, so a batch with no flag entries is never sent.
        /// </summary>
        public bool CanPublish => PrevisionFlagList.Count > 0;

        public List<PrevisionFlagEventModel> PrevisionFlagList { get; set; }

        public PrevisionFlagListCreatedIntegrationEvent(List<PrevisionFlagEventModel> previsionFlagList)
        {
            // Stores the caller's list by reference without copying it.
            PrevisionFlagList = previsionFlagList;
        }
    }
}
