/*
 * Holds one yearly fare forecast for a distributor, used as the item type of both fare list
 * messages. It keeps the same six fields as the delete message.
 */
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Prevision
{
    public class PrevisionFareEventModel
    {
        public string Id { get; set; }
        public int Year { get; private set; }
        /// <summary>
        /// Apart from Id, every property has a private setter, so after construction only code
        /// inside this class can change it.
        /// </summary>
        public string DistributorId { get; private set; }
        public decimal TEAdjustment { get; private set; }
        public decimal TUSDEnergyAdjustment { get; private set; }
        public decimal TUSDWiredAdjustment { get; private set; }

        /// <summary>
        /// Argument order is id, year, distributor, then the TE, TUSD energy and TUSD wired
        /// adjustments. Each argument is stored unchanged.
        /// </summary>
        public PrevisionFareEventModel(string id, int year, string distributorId,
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
