/*
 * Wraps a batch of changed PisCofins forecast entries in one message, under the property name
 * PrevisionPisList.
 */
using System.Collections.Generic;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Prevision
{
    public class PrevisionPisCofinsListUpdatedIntegrationEvent : IIntegrationEvent
    {
        public List<PrevisionPisCofinsEventModel> PrevisionPisList { get; set; }

        /// <summary>
        /// Publishes only when at least one entry is present; a zero count sends nothing.
        /// </summary>
        public bool CanPublish => PrevisionPisList.Count > 0;

        public PrevisionPisCofinsListUpdatedIntegrationEvent(List<PrevisionPisCofinsEventModel> previsionPisList)
        {
            // Keeps a reference to the caller's list rather than a copy.
            PrevisionPisList = previsionPisList;
        }
    }
}
