/*
 * Wraps a batch of newly created yearly fare forecasts in one message.
 */
using System.Collections.Generic;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Prevision
{
    public class PrevisionFareListCreatedIntegrationEvent : IIntegrationEvent
    {
        /// <summary>
        /// An empty list gives false, so a batch with no fare entries is never sent.
        /// </summary>
        public bool CanPublish => PrevisionFareList.Count > 0;

        public List<PrevisionFareEventModel> PrevisionFareList { get; set; }

        public PrevisionFareListCreatedIntegrationEvent(List<PrevisionFareEventModel> previsionFareList)
        {
            // Stores the caller's list by reference without copying it.
            PrevisionFareList = previsionFareList;
        }
    }
}
