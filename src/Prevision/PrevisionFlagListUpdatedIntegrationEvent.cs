/*
 * Wraps a batch of changed forecast flag entries in one message.
 */
using System.Collections.Generic;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Prevision
{
    public class PrevisionFlagListUpdatedIntegrationEvent : IIntegrationEvent
    {
        public List<PrevisionFlagEventModel> PrevisionFlagList { get; set; }

        /// <summary>
        /// Publishes only when at least one flag entry is present; a zero count sends nothing.
        /// </summary>
        public bool CanPublish => PrevisionFlagList.Count > 0;

        public PrevisionFlagListUpdatedIntegrationEvent(List<PrevisionFlagEventModel> previsionFlagList)
        {
            // Keeps a reference to the caller's list rather than a copy.
            PrevisionFlagList = previsionFlagList;
        }
    }
}
