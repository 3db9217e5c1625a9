/*
 * Checks the calculation-mode messages. A new mode carries its first version and that version's
 * settings, an update names the version it closes and carries the version that follows, and a link
 * message holds both the new period and the link it replaces. Every message built here is expected
 * to report CanPublish true.
 */
using System;
using System.Collections.Generic;
using Brirelia.CalculationPremises.IntegrationEvents.CalculationMode;
using Xunit;

namespace Brirelia.CalculationPremises.IntegrationEvents.Tests
{
    public class CalculationModeTests
    {
        /// <summary>
        /// Month starts used as version and link boundaries: January to June is the first span and
        /// July to December the next.
        /// </summary>
        private static readonly DateTime January = new DateTime(2026, 1, 1);
        private static readonly DateTime June = new DateTime(2026, 6, 1);
        private static readonly DateTime July = new DateTime(2026, 7, 1);
        private static readonly DateTime December = new DateTime(2026, 12, 1);

        [Fact]
        public void NewModeCarriesItsFirstVersionAndUpdateCarriesTheLastVersionAndTheNewOne()
        {
            var settings = new List<CalculationModeSettingEventModel> { new CalculationModeSettingEventModel("s1", "ICMS", "true") };
            var created = new CalculationModeCreatedIntegrationEvent("m1", "Standard", true, true, new CalculationModeVersionEventModel("v1", 1, January, June, settings));
            Assert.Equal(("m1", "Standard", true, true, true), (created.Id, created.Description, created.IsDefault, created.IsActive, created.CanPublish));
            Assert.Equal(("v1", 1, January, June), (created.Version.Id, created.Version.Version, created.Version.StartPeriod, created.Version.EndPeriod));
            // The settings are expected to be the caller's list instance itself, not a copy.
            Assert.Same(settings, created.Version.Settings);

            var newVersion = new CalculationModeVersionEventModel("v2", 2, July, December, settings);
            // The update names v1 with its June end and carries v2, July to December, as
            // NewVersion.
            var updated = new CalculationModeUpdatedIntegrationEvent("m1", "v1", June, newVersion);
            Assert.Equal(("m1", "v1", June, true), (updated.Id, updated.LastVersionId, updated.LastVersionEndPeriod, updated.CanPublish));
            Assert.Same(newVersion, updated.NewVersion);

            var changedDefault = new CalculationModeChangedDefaultIntegrationEvent("m2");
            var inactivated = new CalculationModeInactivatedIntegrationEvent("m1");
            Assert.Equal(("m2", true, "m1", true), (changedDefault.Id, changedDefault.CanPublish, inactivated.Id, inactivated.CanPublish));
        }

        [Fact]
        public void LinkCarriesTheNewPeriodAndThePreviousLinkEachWhereItBelongs()
        {
            // Arguments come in this order: link id, asset, mode, new start and end, then the
            // previous link id and that link's end period.
            var linked = new CalculationModeLinkedPhysicalAssetIntegrationEvent("l2", "asset1", "m1", July, December, "l1", June);
            Assert.Equal(("l2", "asset1", "m1", July, December, "l1", (DateTime?)June, true),
                         (linked.Id, linked.PhysicalAssetId, linked.CalculationModeId, linked.StartPeriod, linked.EndPeriod, linked.PreviousId, linked.PreviousEndPeriod, linked.CanPublish));
            // A first link has no predecessor, so both previous arguments are null and
            // PreviousEndPeriod stays null.
            Assert.Null(new CalculationModeLinkedPhysicalAssetIntegrationEvent("l1", "asset1", "m1", January, June, null, null).PreviousEndPeriod);

            var unlinked = new CalculationModeUnlinkedAllPhysicalAssetIntegrationEvent("asset1");
            Assert.Equal(("asset1", true), (unlinked.PhysicalAssetId, unlinked.CanPublish));
        }
    }
}
