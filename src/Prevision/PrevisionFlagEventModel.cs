/*
 * Holds one forecast flag entry (id, period, FlagId), used as the item type of both flag list
 * messages.
 */
using System;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Prevision
{
    public class PrevisionFlagEventModel
    {
        public string Id { get; set; }
        public DateTime Period { get; set; }
        public string FlagId { get; set; }

        /// <summary>
        /// Sets each property from the matching argument, with no checks.
        /// </summary>
        public PrevisionFlagEventModel(string id, DateTime period, string flagId)
        {
            Id = id;
            Period = period;
            FlagId = flagId;
        }
    }
}
