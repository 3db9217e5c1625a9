/*
 * Announces a changed tax benefit. It packs the separate arguments into the same FiscalBenefitDTO
 * the create message uses, now with the update date and user filled in.
 */
using System;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.FiscalBenefits
{
    public class FiscalBenefitUpdatedIntegrationEvent : IIntegrationEvent
    {
        public FiscalBenefitDTO FiscalBenefit { get; set; }
        public bool CanPublish => true;

        /// <summary>
        /// This constructor takes created user before updated date, while the DTO expects both
        /// dates first.
        /// </summary>
        public FiscalBenefitUpdatedIntegrationEvent(string id, string description, DateTime startDate, DateTime? endDate, decimal tusdWired, decimal tusdCharges, decimal energyFare,
                                               DateTime createdDate, int createdUserId, DateTime? updatedDate, int? updatedUserId, int? incidence)
        {
            // The arguments are passed in the DTO's order, which moves updatedDate ahead of
            // createdUserId. Keep this order if either signature changes.
            FiscalBenefit = new FiscalBenefitDTO(id, description, startDate, endDate, tusdWired, tusdCharges, energyFare,
                                                createdDate, updatedDate, createdUserId, updatedUserId, incidence);
        }
    }
}
