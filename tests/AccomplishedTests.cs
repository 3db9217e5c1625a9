/*
 * Checks the messages for settled figures of a period. Each deletion message is expected to carry
 * its id, period, value and one owning key, and to report CanPublish true. Each created or updated
 * batch message is handed to BatchAssert, which checks that it keeps the caller's own list and
 * publishes only when that list has an entry. Financial settlement also derives Value: the
 * realized amount first, then the expected amount, then zero, the same way in the deletion and in
 * the batch entry. The last test holds mixed message kinds as IIntegrationEvent and shows that
 * filling a list after construction changes CanPublish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brirelia.Bus.Shared.Events;
using Brirelia.CalculationPremises.IntegrationEvents.Accomplished;
using Brirelia.CalculationPremises.IntegrationEvents.CalculationMode;
using Brirelia.CalculationPremises.IntegrationEvents.FiscalBenefits;
using Xunit;

namespace Brirelia.CalculationPremises.IntegrationEvents.Tests
{
    public class AccomplishedTests
    {
        /// <summary>
        /// One period shared by every message; the assertions only compare it back, so any fixed
        /// date works.
        /// </summary>
        private static readonly DateTime Period = new DateTime(2026, 3, 1);

        [Fact]
        public void AssociativeContributionMessagesAreKeyedByCompany()
        {
            var deleted = new AssociativeContributionDeletedIntegrationEvent("ac1", Period, 10.5m, "company1");
            // A tuple of expected values is compared with a tuple of the properties read back, so
            // every field is checked in one assertion and a mismatch shows all fields together.
            Assert.Equal(("ac1", Period, 10.5m, "company1", true), (deleted.Id, deleted.Period, deleted.Value, deleted.CompanyId, deleted.CanPublish));
            var entry = new AssociativeContributionEventModel("ac2", Period, 3m, "company1");
            // Created and updated batches go through the same helper. A one-entry list must come
            // back as the same instance and publish, and an empty list must not publish.
            BatchAssert.CarriesListWhenNotEmpty(l => new AssociativeContributionListCreatedIntegrationEvent(l), m => m.AssociativeContributionList, entry);
            BatchAssert.CarriesListWhenNotEmpty(l => new AssociativeContributionListUpdatedIntegrationEvent(l), m => m.AssociativeContributionList, entry);
        }

        [Fact]
        public void ChargeConnectionMessagesAreKeyedByPhysicalAsset()
        {
            var deleted = new ChargeConnectionDeletedIntegrationEvent("cc1", Period, 7m, "asset1");
            // Connection charges are keyed by the physical asset, read from PhyssicalAssetId,
            // rather than by the company.
            Assert.Equal(("cc1", Period, 7m, "asset1", true), (deleted.Id, deleted.Period, deleted.Value, deleted.PhyssicalAssetId, deleted.CanPublish));
            var entry = new ChargeConnectionEventModel("cc2", Period, 2m, "asset1");
            BatchAssert.CarriesListWhenNotEmpty(l => new ChargeConnectionListCreatedIntegrationEvent(l), m => m.ChargeConnectionList, entry);
            BatchAssert.CarriesListWhenNotEmpty(l => new ChargeConnectionListUpdatedIntegrationEvent(l), m => m.ChargeConnectionList, entry);
        }

        [Fact]
        public void EERMessagesAreKeyedByCompany()
        {
            var deleted = new EERDeletedIntegrationEvent("eer1", Period, 4.25m, "company1");
            Assert.Equal(("eer1", Period, 4.25m, "company1", true), (deleted.Id, deleted.Period, deleted.Value, deleted.CompanyId, deleted.CanPublish));
            var entry = new EEREventModel("eer2", Period, 1m, "company1");
            BatchAssert.CarriesListWhenNotEmpty(l => new EERListCreatedIntegrationEvent(l), m => m.EERList, entry);
            BatchAssert.CarriesListWhenNotEmpty(l => new EERListUpdatedIntegrationEvent(l), m => m.EERList, entry);
        }

        [Fact]
        public void FinancialGuaranteeMessagesAreKeyedByCompany()
        {
            var deleted = new FinancialGuaranteeDeletedIntegrationEvent("fg1", Period, 900m, "company1");
            Assert.Equal(("fg1", Period, 900m, "company1", true), (deleted.Id, deleted.Period, deleted.Value, deleted.CompanyId, deleted.CanPublish));
            var entry = new FinancialGuaranteeEventModel("fg2", Period, 50m, "company1");
            BatchAssert.CarriesListWhenNotEmpty(l => new FinancialGuaranteeListCreatedIntegrationEvent(l), m => m.FinancialGuaranteeList, entry);
            BatchAssert.CarriesListWhenNotEmpty(l => new FinancialGuaranteeListUpdatedIntegrationEvent(l), m => m.FinancialGuaranteeList, entry);
        }

        [Fact]
        public void FinancialSettlementValueIsTheRealizedAmountWhenThereIsOne()
        {
            // Realized is 8 and expected is 12.5, so Value takes the realized 8 and Expected keeps
            // 12.5 in its own property.
            var deleted = new FinancialSettlementDeletedIntegrationEvent("fs1", Period, 8m, 12.5m, "company1");
            Assert.Equal(("fs1", Period, 8m, 8m, 12.5m, "company1", true),
                         (deleted.Id, deleted.Period, deleted.Value, deleted.Realized, deleted.Expected, deleted.CompanyId, deleted.CanPublish));
            var entry = new FinancialSettlementEventModel("fs2", Period, 8m, 12.5m, "company1");
            // The batch entry derives Value the same way, so it is 8 here as well.
            Assert.Equal(8m, entry.Value);
            BatchAssert.CarriesListWhenNotEmpty(l => new FinancialSettlementListCreatedIntegrationEvent(l), m => m.FinancialSettlementList, entry);
            BatchAssert.CarriesListWhenNotEmpty(l => new FinancialSettlementListUpdatedIntegrationEvent(l), m => m.FinancialSettlementList, entry);
        }

        /// <summary>
        /// C# attribute arguments cannot be decimal, so the cases arrive as double? and are cast
        /// below. Realized null with expected 12.5 gives 12.5, and both null gives 0.
        /// </summary>
        [Theory]
        [InlineData(null, 12.5, 12.5)]
        [InlineData(null, null, 0)]
        public void FinancialSettlementValueFallsBackToExpectedThenZeroInDeletionAndEntryAlike(double? realized, double? expected, double value)
        {
            // A null double stays null after the cast, and 12.5 converts to exactly 12.5m.
            decimal? realizedAmount = (decimal?)realized, expectedAmount = (decimal?)expected;
            Assert.Equal((decimal)value, new FinancialSettlementDeletedIntegrationEvent("fs1", Period, realizedAmount, expectedAmount, "company1").Value);
            Assert.Equal((decimal)value, new FinancialSettlementEventModel("fs1", Period, realizedAmount, expectedAmount, "company1").Value);
        }

        [Fact]
        public void IcmsPercentagesPassTheirNullableValueThroughAndAlwaysPublish()
        {
            // Passing null shows that Value is nullable and is carried through as null, not
            // replaced by zero.
            var reduction = new PercentageReductionIcmsCalculationBaseIntegrationEvent("r1", Period, "asset1", null);
            var relation = new PercentageRelationIcmsPayedAndOrderedDefinedIntegrationEvent("r2", Period, "asset1", 0.35m);
            // Value is decimal?, so the expected tuple casts null and 0.35m to match it. These
            // messages are keyed by PhysicalAssetId and are expected to publish even with a null
            // Value.
            Assert.Equal(("r1", Period, "asset1", (decimal?)null, true), (reduction.Id, reduction.Period, reduction.PhysicalAssetId, reduction.Value, reduction.CanPublish));
            Assert.Equal(("r2", Period, "asset1", (decimal?)0.35m, true), (relation.Id, relation.Period, relation.PhysicalAssetId, relation.Value, relation.CanPublish));
        }

        [Fact]
        public void PisCofinsMessagesAreKeyedByDistributor()
        {
            var deleted = new PisCofinsDeletedIntegrationEvent("pc1", Period, 0.0925m, "distributor1");
            // PisCofins figures are keyed by DistributorId instead of a company or asset.
            Assert.Equal(("pc1", Period, 0.0925m, "distributor1", true), (deleted.Id, deleted.Period, deleted.Value, deleted.DistributorId, deleted.CanPublish));
            var entry = new PisCofinsEventModel("pc2", Period, 0.05m, "distributor1");
            BatchAssert.CarriesListWhenNotEmpty(l => new PisCofinsListCreatedIntegrationEvent(l), m => m.PisCofinsList, entry);
            BatchAssert.CarriesListWhenNotEmpty(l => new PisCofinsListUpdatedIntegrationEvent(l), m => m.PisCofinsList, entry);
        }

        [Fact]
        public void ProinfaMessagesAreKeyedByPhysicalAsset()
        {
            var deleted = new ProinfaDeletedIntegrationEvent("p1", Period, 120m, "asset1");
            Assert.Equal(("p1", Period, 120m, "asset1", true), (deleted.Id, deleted.Period, deleted.Value, deleted.PhysicalAssetId, deleted.CanPublish));
            var entry = new ProinfaEventModel("p2", Period, 60m, "asset1");
            BatchAssert.CarriesListWhenNotEmpty(l => new ProinfaListCreatedIntegrationEvent(l), m => m.ProinfaList, entry);
            BatchAssert.CarriesListWhenNotEmpty(l => new ProinfaListUpdatedIntegrationEvent(l), m => m.ProinfaList, entry);
        }

        [Fact]
        public void CallerHoldingMixedMessagesReadsCanPublishAndBatchesFollowItsList()
        {
            // Both lists are kept in locals so the test can fill them after the messages are
            // built.
            var proinfaList = new List<ProinfaEventModel>();
            var assets = new List<FiscalBenefitPhysicalAssetDTO>();
            var messages = new List<IIntegrationEvent>
            {
                new FinancialGuaranteeDeletedIntegrationEvent("fg1", Period, 1m, "company1"),
                new ProinfaListCreatedIntegrationEvent(proinfaList),
                new CalculationModeInactivatedIntegrationEvent("m1"),
                new FiscalBenefitPhysicalAssetUpdatedIntegrationEvent("fb1", assets),
            };
            // In list order, the deletion and the inactivation publish, while the empty Proinfa
            // batch and the physical-asset update with no assets do not.
            Assert.Equal(new[] { true, false, true, false }, messages.Select(m => m.CanPublish));

            // The messages hold these same list instances, so adding one entry to each is expected
            // to make both publishable. CanPublish therefore follows the list's current contents,
            // not a value fixed when the message was built.
            proinfaList.Add(new ProinfaEventModel("p1", Period, 1m, "asset1"));
            assets.Add(new FiscalBenefitPhysicalAssetDTO("asset1", Period));
            Assert.All(messages, m => Assert.True(m.CanPublish));
        }
    }
}
