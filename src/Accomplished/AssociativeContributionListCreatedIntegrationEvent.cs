/*
 * Wraps a batch of newly created realized associative contributions, each tied to a company, in
 * one message.
 */
using System.Collections.Generic;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Accomplished
{
    public class AssociativeContributionListCreatedIntegrationEvent : IIntegrationEvent
    {
        /// <summary>
        /// An empty list gives false, so nothing is sent for a batch with no contributions.
        /// </summary>
        public bool CanPublish => AssociativeContributionList.Count > 0;

        public List<AssociativeContributionEventModel> AssociativeContributionList { get; set; }

        public AssociativeContributionListCreatedIntegrationEvent(List<AssociativeContributionEventModel> associativeContributionList)
        {
            // Stores the caller's list by reference without copying it.
            AssociativeContributionList = associativeContributionList;
        }
    }
}
