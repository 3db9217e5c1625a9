/*
 * Checks that the Devec update message, filled through initializers, reads back like the create
 * message.
 */
using System;
using Brirelia.CalculationPremises.IntegrationEvents.Devecs;
using Xunit;

namespace Brirelia.CalculationPremises.IntegrationEvents.Tests
{
    public class DevecsTests
    {
        [Fact]
        public void UpdateIsFilledLikeTheCreateMessage()
        {
            var period = new DateTime(2026, 2, 1);
            // The update is declared as the created type, so the asserts read the properties it
            // inherits.
            DevecCreatedIntegrationEvent updated = new DevecUpdatedIntegrationEvent { Id = "d1", Period = period, FilledDevec = true, PhyssicalAssetId = "asset1" };
            Assert.Equal(("d1", period, true, "asset1", true), (updated.Id, updated.Period, updated.FilledDevec, updated.PhyssicalAssetId, updated.CanPublish));
        }
    }
}
