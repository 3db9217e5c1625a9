/*
 * Wraps a batch of changed losses forecast entries, each tied to a submarket, in one message.
 */
using System.Collections.Generic;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Prevision
{
    public class PrevisionLossesListUpdatedIntegrationEvent : IIntegrationEvent
    {
        public List<PrevisionLossesEventModel> PrevisionLossesList { get; set; }

        /// <summary>
        /// Publishes only when at least one entry is present; a zero count sends nothing.
        /// </summary>
        public bool CanPublish => PrevisionLossesList.Count > 0;

        public PrevisionLossesListUpdatedIntegrationEvent(List<PrevisionLossesEventModel> previsionLossesList)
        {
            // Keeps a reference to the caller's list rather than a copy.
            PrevisionLossesList = previsionLossesList;
        }
    }
}
