/*
 * Wraps a batch of newly created PisCofins forecast entries in one message. The list property is
 * named PrevisionPisList.
 */
using System.Collections.Generic;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Prevision
{
    public class PrevisionPisCofinsListCreatedIntegrationEvent : IIntegrationEvent
    {
        /// <summary>
        /// An empty list gives false, so nothing is sent for a batch with no entries.
        /// </summary>
        public bool CanPublish => PrevisionPisList.Count > 0;

        public List<PrevisionPisCofinsEventModel> PrevisionPisList { get; set; }

        public PrevisionPisCofinsListCreatedIntegrationEvent(List<PrevisionPisCofinsEventModel> previsionPisList)
        {
            // Stores the caller's list by reference without copying it.
            PrevisionPisList = previsionPisList;
        }
    }
}
