/*
 * Announces a new tax benefit. It takes the benefit's fields as separate arguments and packs them
 * into one FiscalBenefitDTO, the same payload shape the update message sends.
 */
using System;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.FiscalBenefits
{
    public class FiscalBenefitCreatedIntegrationEvent : IIntegrationEvent
    {
        public FiscalBenefitDTO FiscalBenefit { get; set; }
        public bool CanPublish => true;

        public FiscalBenefitCreatedIntegrationEvent(string id, string description, DateTime startDate, DateTime? endDate, decimal tusdWired, decimal tusdCharges, decimal energyFare,
                                               DateTime createdDate, int createdUserId, int? incidence)
        {
            // A new benefit has not been changed yet, so null is passed for both the updated date
            // and the updated user id.
            FiscalBenefit = new FiscalBenefitDTO(id, description, startDate, endDate, tusdWired, tusdCharges, energyFare,
                                                createdDate, null, createdUserId, null, incidence);
        }
    }
}
