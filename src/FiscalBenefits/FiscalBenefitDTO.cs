/*
 * Holds the full state of one tax benefit, shared as the payload of the create and update
 * messages. The three decimal amounts are the benefit's values for TUSD wired, TUSD charges and
 * energy fare.
 */
using System;

namespace Brirelia.CalculationPremises.IntegrationEvents.FiscalBenefits
{
    public class FiscalBenefitDTO
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public DateTime StartDate { get; set; }
        /// <summary>
        /// May be null; the constructor stores whatever the caller passes, without checks.
        /// </summary>
        public DateTime? EndDate { get; set; }
        public decimal TUSDWired { get; set; }
        public decimal TUSDCharges { get; set; }
        public decimal EnergyFare { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Null when a benefit is created, because the create message passes null here and for
        /// UpdatedUserId.
        /// </summary>
        public DateTime? UpdatedDate { get; set; }
        public int CreatedUserId { get; set; }
        public int? UpdatedUserId { get; set; }
        /// <summary>
        /// Nullable int, passed through unchanged from both messages.
        /// </summary>
        public int? Incidence { get; set; }

        /// <summary>
        /// In the parameter order both dates come before both user ids (created date, updated date,
        /// created user, updated user). Callers must follow this order, since the update message
        /// takes the same values in a different order.
        /// </summary>
        public FiscalBenefitDTO(string id, string description, DateTime startDate, DateTime? endDate, decimal tusdWired, decimal tusdCharges,
                                decimal energyFare, DateTime createdDate, DateTime? updatedDate, int createdUserId, int? updatedUserId, int? incidence)
        {
            Id = id;
            Description = description;
            StartDate = startDate;
            EndDate = endDate;
            TUSDWired = tusdWired;
            TUSDCharges = tusdCharges;
            EnergyFare = energyFare;
            CreatedDate = createdDate;
            CreatedUserId = createdUserId;
            UpdatedDate = updatedDate;
            UpdatedUserId = updatedUserId;
            Incidence = incidence;
        }
    }
}
