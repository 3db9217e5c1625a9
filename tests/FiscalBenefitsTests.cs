/*
 * Checks fiscal-benefit messages. Creation and update wrap their arguments in a FiscalBenefit
 * object, and creation leaves the update date and user null. The physical-asset update carries a
 * list of assets and publishes only when that list has an entry.
 */
using System;
using System.Collections.Generic;
using Brirelia.CalculationPremises.IntegrationEvents.FiscalBenefits;
using Xunit;

namespace Brirelia.CalculationPremises.IntegrationEvents.Tests
{
    public class FiscalBenefitsTests
    {
        /// <summary>
        /// Start, end, creation and update dates are all distinct, so a date written into the wrong
        /// field fails its assert.
        /// </summary>
        private static readonly DateTime Start = new DateTime(2026, 1, 1);
        private static readonly DateTime End = new DateTime(2026, 12, 31);
        private static readonly DateTime Created = new DateTime(2025, 11, 5);
        private static readonly DateTime Updated = new DateTime(2025, 12, 9);

        [Fact]
        public void CreatedBenefitHasNoUpdatedDateNorUser()
        {
            // Creation takes no update date or user. The end date here is null, and the last
            // argument, 40, is read back as Incidence.
            var created = new FiscalBenefitCreatedIntegrationEvent("fb1", "Solar", Start, null, 0.1m, 0.2m, 0.3m, Created, 7, 40);
            var dto = created.FiscalBenefit;
            Assert.Equal(("fb1", "Solar", Start, (DateTime?)null, 0.1m, 0.2m, 0.3m, Created, 7, 40, true),
                         (dto.Id, dto.Description, dto.StartDate, dto.EndDate, dto.TUSDWired, dto.TUSDCharges, dto.EnergyFare, dto.CreatedDate, dto.CreatedUserId, dto.Incidence, created.CanPublish));
            Assert.Null(dto.UpdatedDate);
            Assert.Null(dto.UpdatedUserId);

            var deleted = new FiscalBenefitDeletedIntegrationEvent("fb1");
            Assert.Equal(("fb1", true), (deleted.Id, deleted.CanPublish));
        }

        [Fact]
        public void UpdatedBenefitPutsEachDateAndUserInItsOwnField()
        {
            // Arguments come in this order: id, description, start, end, the three rates, creation
            // date and user, update date and user, then Incidence, which is null here to show it
            // is nullable.
            var updated = new FiscalBenefitUpdatedIntegrationEvent("fb1", "Solar", Start, End, 0.1m, 0.2m, 0.3m, Created, 7, Updated, 9, null);
            var dto = updated.FiscalBenefit;
            // Dates and users are checked in pairs: Created with user 7, and Updated with user 9.
            Assert.Equal((Created, (DateTime?)Updated, 7, (int?)9), (dto.CreatedDate, dto.UpdatedDate, dto.CreatedUserId, dto.UpdatedUserId));
            Assert.Equal(("fb1", "Solar", Start, (DateTime?)End, 0.1m, 0.2m, 0.3m, (int?)null, true),
                         (dto.Id, dto.Description, dto.StartDate, dto.EndDate, dto.TUSDWired, dto.TUSDCharges, dto.EnergyFare, dto.Incidence, updated.CanPublish));
        }

        [Fact]
        public void PhysicalAssetsOfABenefitCarryTheirStartDateAndNeedOneAsset()
        {
            var assets = new List<FiscalBenefitPhysicalAssetDTO> { new FiscalBenefitPhysicalAssetDTO("asset1", Start) };
            var updated = new FiscalBenefitPhysicalAssetUpdatedIntegrationEvent("fb1", assets);
            Assert.Equal(("fb1", "asset1", Start, true), (updated.Id, updated.PhysicalAssets[0].PhysicalAssetId, updated.PhysicalAssets[0].StartCalculationDate, updated.CanPublish));
            // An empty asset list is expected to make the message unpublishable.
            Assert.False(new FiscalBenefitPhysicalAssetUpdatedIntegrationEvent("fb1", new List<FiscalBenefitPhysicalAssetDTO>()).CanPublish);
        }
    }
}
