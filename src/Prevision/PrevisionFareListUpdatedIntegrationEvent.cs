/*
 * Wraps a batch of changed yearly fare forecasts in one message.
 */
using System.Collections.Generic;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Prevision
{
    public class PrevisionFareListUpdatedIntegrationEvent : IIntegrationEvent
    {
        public List<PrevisionFareEventModel> PrevisionFareList { get; set; }

        /// <summary>
        /// Publishes only when at least one fare entry is present; a zero count sends nothing.
        /// </summary>
        public bool CanPublish => PrevisionFareList.Count > 0;

        public PrevisionFareListUpdatedIntegrationEvent(List<PrevisionFareEventModel> previsionFareList)
        {
            // Keeps a reference to the caller's list rather than a copy.
            PrevisionFareList = previsionFareList;
        }
    }
}
