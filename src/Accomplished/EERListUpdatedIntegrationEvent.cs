/*
 * Wraps a batch of changed realized EER entries, each tied to a company, in one message.
 */
using System.Collections.Generic;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Accomplished
{
    public class EERListUpdatedIntegrationEvent : IIntegrationEvent
    {
        public List<EEREventModel> EERList { get; set; }

        /// <summary>
        /// Publishes only when at least one entry is present.
        /// </summary>
        public bool CanPublish => EERList.Count > 0;

        public EERListUpdatedIntegrationEvent(List<EEREventModel> eerList)
        {
            EERList = eerList;
        }
    }
}
