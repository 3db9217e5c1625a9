/*
 * Reports the removal of one yearly fare forecast for a distributor. It is keyed by an int Year
 * rather than a DateTime period, and it carries three separate decimal adjustments.
 */
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Prevision
{
    public class PrevisionFareDeletedIntegrationEvent : IIntegrationEvent
    {
        public string Id { get; set; }
        public int Year { get; private set; }
        /// <summary>
        /// Year, distributor and the three adjustments have private setters, so code outside this
        /// class sets them only through the constructor. Id stays publicly settable.
        /// </summary>
        public string DistributorId { get; private set; }
        public decimal TEAdjustment { get; private set; }
        public decimal TUSDEnergyAdjustment { get; private set; }
        public decimal TUSDWiredAdjustment { get; private set; }
        /// <summary>
        /// Always true, because a single deleted record is always sent.
        /// </summary>
        public bool CanPublish => true;

        /// <summary>
        /// The three adjustment arguments must be given in the order TE, TUSD energy, TUSD wired;
        /// they map into properties of the same names.
        /// </summary>
        public PrevisionFareDeletedIntegrationEvent(string id, int year, string distributorId,
                                                    decimal teAdjustment, decimal tusdEnergyAdjustment, decimal tusdWiredAdjustment)
        {
            Id = id;
            Year = year;
            DistributorId = distributorId;
            TEAdjustment = teAdjustment;
            TUSDEnergyAdjustment = tusdEnergyAdjustment;
            TUSDWiredAdjustment = tusdWiredAdjustment;
        }
    }
}
