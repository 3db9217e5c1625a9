/*
 * Wraps a batch of newly created losses forecast entries, each tied to a submarket, in one
 * message.
 */
using System.Collections.Generic;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Prevision
{
    public class PrevisionLossesListCreatedIntegrationEvent : IIntegrationEvent
    {
        /// <summary>
        /// An empty list gives false, so nothing is sent for a batch with no entries.
        /// </summary>
        public bool CanPublish => PrevisionLossesList.Count > 0;

        public List<PrevisionLossesEventModel> PrevisionLossesList { get; set; }

        public PrevisionLossesListCreatedIntegrationEvent(List<PrevisionLossesEventModel> previsionLossesList)
        {
            // Stores the caller's list by reference without copying it.
            PrevisionLossesList = previsionLossesList;
        }
    }
}
