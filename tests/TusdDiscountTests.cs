/*
 * Checks that TUSD discount create and update messages carry the id, period, asset and value, and
 * that they publish even when the value is zero.
 */
using System;
using Brirelia.CalculationPremises.IntegrationEvents.TusdDiscount;
using Xunit;

namespace Brirelia.CalculationPremises.IntegrationEvents.Tests
{
    public class TusdDiscountTests
    {
        [Fact]
        public void DiscountIsPublishableEvenWhenItsValueIsZero()
        {
            var period = new DateTime(2026, 8, 1);
            // A zero value is expected not to stop publishing, unlike an empty batch list.
            var created = new TusdDiscountCreatedIntegrationEvent("t1", period, "asset1", 0m);
            var updated = new TusdDiscountUpdatedIntegrationEvent("t1", period, "asset1", 0m);
            Assert.Equal(("t1", period, "asset1", 0m, true), (created.Id, created.Period, created.PhysicalAssetId, created.Value, created.CanPublish));
            Assert.Equal(("t1", period, "asset1", 0m, true), (updated.Id, updated.Period, updated.PhysicalAssetId, updated.Value, updated.CanPublish));
        }
    }
}
