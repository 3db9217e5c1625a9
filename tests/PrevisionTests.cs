/*
 * Checks the forecast messages, which follow the same pattern as the settled figures. Each
 * deletion carries its id, its period and its value or the fields shown in its place, and is
 * expected to publish. Created and updated batches are checked by BatchAssert for keeping the
 * caller's list and publishing only when it has an entry. The EER, ESS and PisCofins forecasts
 * carry no owning id, while the fare, flag and losses forecasts add a distributor and year, a flag
 * id or a submarket id.
 */
using System;
using Brirelia.CalculationPremises.IntegrationEvents.Prevision;
using Xunit;

namespace Brirelia.CalculationPremises.IntegrationEvents.Tests
{
    public class PrevisionTests
    {
        /// <summary>
        /// One period is used for all the forecasts here; it is only compared back.
        /// </summary>
        private static readonly DateTime Period = new DateTime(2027, 5, 1);

        [Fact]
        public void EERForecastMessages()
        {
            // Unlike the settled EER deletion, this forecast deletion takes no company id.
            var deleted = new PrevisionEERDeletedIntegrationEvent("e1", Period, 3.5m);
            Assert.Equal(("e1", Period, 3.5m, true), (deleted.Id, deleted.Period, deleted.Value, deleted.CanPublish));
            var entry = new PrevisionEEREventModel("e2", Period, 1m);
            BatchAssert.CarriesListWhenNotEmpty(l => new PrevisionEERListCreatedIntegrationEvent(l), m => m.PrevisionEERList, entry);
            BatchAssert.CarriesListWhenNotEmpty(l => new PrevisionEERListUpdatedIntegrationEvent(l), m => m.PrevisionEERList, entry);
        }

        [Fact]
        public void ESSForecastMessages()
        {
            var deleted = new PrevisionESSDeletedIntegrationEvent("s1", Period, 2.75m);
            Assert.Equal(("s1", Period, 2.75m, true), (deleted.Id, deleted.Period, deleted.Value, deleted.CanPublish));
            var entry = new PrevisionESSEventModel("s2", Period, 1m);
            BatchAssert.CarriesListWhenNotEmpty(l => new PrevisionESSListCreatedIntegrationEvent(l), m => m.PrevisionESSList, entry);
            BatchAssert.CarriesListWhenNotEmpty(l => new PrevisionESSListUpdatedIntegrationEvent(l), m => m.PrevisionESSList, entry);
        }

        [Fact]
        public void FareForecastCarriesEachAdjustmentInItsOwnProperty()
        {
            // The fare forecast uses a whole year, 2027, instead of a period, plus three
            // adjustments in the order TEAdjustment, TUSDEnergyAdjustment, TUSDWiredAdjustment.
            // The distinct values 0.01, 0.02 and 0.03 make a swap visible.
            var deleted = new PrevisionFareDeletedIntegrationEvent("f1", 2027, "distributor1", 0.01m, 0.02m, 0.03m);
            Assert.Equal(("f1", 2027, "distributor1", 0.01m, 0.02m, 0.03m, true),
                         (deleted.Id, deleted.Year, deleted.DistributorId, deleted.TEAdjustment, deleted.TUSDEnergyAdjustment, deleted.TUSDWiredAdjustment, deleted.CanPublish));
            // The entry's year, 2028, is never read back, because the helper only checks that the
            // list instance is kept.
            var entry = new PrevisionFareEventModel("f2", 2028, "distributor1", 0.04m, 0.05m, 0.06m);
            BatchAssert.CarriesListWhenNotEmpty(l => new PrevisionFareListCreatedIntegrationEvent(l), m => m.PrevisionFareList, entry);
            BatchAssert.CarriesListWhenNotEmpty(l => new PrevisionFareListUpdatedIntegrationEvent(l), m => m.PrevisionFareList, entry);
        }

        [Fact]
        public void FlagForecastCarriesTheFlagId()
        {
            // The flag forecast carries the string FlagId where the other forecasts carry a
            // numeric value.
            var deleted = new PrevisionFlagDeletedIntegrationEvent("g1", Period, "red");
            Assert.Equal(("g1", Period, "red", true), (deleted.Id, deleted.Period, deleted.FlagId, deleted.CanPublish));
            var entry = new PrevisionFlagEventModel("g2", Period, "yellow");
            BatchAssert.CarriesListWhenNotEmpty(l => new PrevisionFlagListCreatedIntegrationEvent(l), m => m.PrevisionFlagList, entry);
            BatchAssert.CarriesListWhenNotEmpty(l => new PrevisionFlagListUpdatedIntegrationEvent(l), m => m.PrevisionFlagList, entry);
        }

        [Fact]
        public void LossesForecastCarriesTheSubmarketId()
        {
            // The losses forecast carries both a value and a SubmarketId.
            var deleted = new PrevisionLossesDeletedIntegrationEvent("l1", Period, 0.08m, "south");
            Assert.Equal(("l1", Period, 0.08m, "south", true), (deleted.Id, deleted.Period, deleted.Value, deleted.SubmarketId, deleted.CanPublish));
            var entry = new PrevisionLossesEventModel("l2", Period, 0.07m, "north");
            BatchAssert.CarriesListWhenNotEmpty(l => new PrevisionLossesListCreatedIntegrationEvent(l), m => m.PrevisionLossesList, entry);
            BatchAssert.CarriesListWhenNotEmpty(l => new PrevisionLossesListUpdatedIntegrationEvent(l), m => m.PrevisionLossesList, entry);
        }

        [Fact]
        public void PisCofinsForecastBatchesLieUnderPrevisionPisList()
        {
            var deleted = new PrevisionPisCofinsDeletedIntegrationEvent("pc1", Period, 0.0925m);
            Assert.Equal(("pc1", Period, 0.0925m, true), (deleted.Id, deleted.Period, deleted.Value, deleted.CanPublish));
            var entry = new PrevisionPisCofinsEventModel("pc2", Period, 0.05m);
            // The PisCofins batches expose their list as PrevisionPisList, so the reader passed to
            // the helper names that property.
            BatchAssert.CarriesListWhenNotEmpty(l => new PrevisionPisCofinsListCreatedIntegrationEvent(l), m => m.PrevisionPisList, entry);
            BatchAssert.CarriesListWhenNotEmpty(l => new PrevisionPisCofinsListUpdatedIntegrationEvent(l), m => m.PrevisionPisList, entry);
        }
    }
}
