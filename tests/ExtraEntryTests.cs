/*
 * Checks that extra-entry and extra-entry-type messages keep each constructor argument in its own
 * property and report CanPublish true. Deletions carry only the id.
 */
using System;
using Brirelia.CalculationPremises.IntegrationEvents.ExtraEntry;
using Xunit;

namespace Brirelia.CalculationPremises.IntegrationEvents.Tests
{
    public class ExtraEntryTests
    {
        [Fact]
        public void ExtraEntryMessagesPutTheAssetIdInPhyssicalAssetId()
        {
            var period = new DateTime(2026, 4, 1);
            // Created and updated use different values, assets and types, so a swapped argument
            // fails the asserts.
            var created = new ExtraEntryCreatedIntegrationEvent("e1", period, 15m, "asset1", "type1");
            var updated = new ExtraEntryUpdatedIntegrationEvent("e1", period, 20m, "asset2", "type2");
            // A deletion needs only the id; it carries no period, value or asset.
            var deleted = new ExtraEntryDeletedIntegrationEvent("e1");
            Assert.Equal(("e1", period, 15m, "asset1", "type1", true),
                         (created.Id, created.Period, created.Value, created.PhyssicalAssetId, created.ExtraEntryTypeId, created.CanPublish));
            Assert.Equal(("e1", period, 20m, "asset2", "type2", true),
                         (updated.Id, updated.Period, updated.Value, updated.PhyssicalAssetId, updated.ExtraEntryTypeId, updated.CanPublish));
            Assert.Equal(("e1", true), (deleted.Id, deleted.CanPublish));
        }

        [Fact]
        public void ExtraEntryTypeMessagesCarryDescriptionCodeAndCalculationType()
        {
            // The last argument is the number read back as EntryForCalcTypeId.
            var created = new ExtraEntryTypeCreatedIntegrationEvent("t1", "Penalty", "PEN", 2);
            var updated = new ExtraEntryTypeUpdatedIntegrationEvent("t1", "Late penalty", "LPEN", 3);
            var deleted = new ExtraEntryTypeDeletedIntegrationEvent("t1");
            Assert.Equal(("t1", "Penalty", "PEN", 2, true), (created.Id, created.Description, created.Code, created.EntryForCalcTypeId, created.CanPublish));
            Assert.Equal(("t1", "Late penalty", "LPEN", 3, true), (updated.Id, updated.Description, updated.Code, updated.EntryForCalcTypeId, updated.CanPublish));
            Assert.Equal(("t1", true), (deleted.Id, deleted.CanPublish));
        }
    }
}
