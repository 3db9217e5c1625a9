/*
 * Wraps a batch of newly created realized EER entries, each tied to a company, in one message.
 */
using System.Collections.Generic;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Accomplished
{
    public class EERListCreatedIntegrationEvent : IIntegrationEvent
    {
        public List<EEREventModel> EERList { get; set; }

        /// <summary>
        /// An empty list gives false, so nothing is sent.
        /// </summary>
        public bool CanPublish => EERList.Count > 0;

        public EERListCreatedIntegrationEvent(List<EEREventModel> eerList)
        {
            EERList = eerList;
        }
    }
}
