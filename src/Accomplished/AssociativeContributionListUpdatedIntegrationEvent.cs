/*
 * Wraps a batch of changed realized associative contributions, each tied to a company, in one
 * message.
 */
using System.Collections.Generic;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Accomplished
{
    public class AssociativeContributionListUpdatedIntegrationEvent : IIntegrationEvent
    {
        public List<AssociativeContributionEventModel> AssociativeContributionList { get; set; }

        /// <summary>
        /// Publishes only when at least one contribution is present; a zero count sends nothing.
        /// </summary>
        public bool CanPublish => AssociativeContributionList.Count > 0;

        public AssociativeContributionListUpdatedIntegrationEvent(List<AssociativeContributionEventModel> associativeContributionList)
        {
            // Keeps a reference to the caller's list rather than a copy.
            AssociativeContributionList = associativeContributionList;
        }
    }
}
