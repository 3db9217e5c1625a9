/*
 * Links one physical asset to a tax benefit, with the date from which calculation starts for that
 * asset.
 */
using System;

namespace Brirelia.CalculationPremises.IntegrationEvents.FiscalBenefits
{
    public class FiscalBenefitPhysicalAssetDTO
    {
        public string PhysicalAssetId { get; set; }
        public DateTime StartCalculationDate { get; set; }

        /// <summary>
        /// The startDate argument is stored in StartCalculationDate.
        /// </summary>
        public FiscalBenefitPhysicalAssetDTO(string physicalAssetId, DateTime startDate)
        {
            PhysicalAssetId = physicalAssetId;
            StartCalculationDate = startDate;
        }
    }
}
