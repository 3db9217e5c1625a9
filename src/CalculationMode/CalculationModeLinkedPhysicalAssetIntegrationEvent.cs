/*
 * Reports that a physical asset was linked to a calculation mode for a start-to-end period. It
 * also carries the id and end period of the link that came before it.
 */
using System;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.CalculationMode
{
    public class CalculationModeLinkedPhysicalAssetIntegrationEvent : IIntegrationEvent
    {
        public string Id { get; set; }
        /// <summary>
        /// The previous link's id and end period; PreviousEndPeriod is nullable, and both are
        /// stored as given.
        /// </summary>
        public string PreviousId { get; set; }
        public DateTime? PreviousEndPeriod { get; set; }
        public string PhysicalAssetId { get; set; }
        public string CalculationModeId { get; set; }
        public DateTime StartPeriod { get; set; }
        /// <summary>
        /// Unlike PreviousEndPeriod, EndPeriod is a non-nullable DateTime, so a value is always
        /// present.
        /// </summary>
        public DateTime EndPeriod { get; set; }
        public bool CanPublish => true;

        /// <summary>
        /// The previous-link arguments come last, after the new link's period, while the properties
        /// declare them near the top.
        /// </summary>
        public CalculationModeLinkedPhysicalAssetIntegrationEvent(string id, string physicalAssetId, string calculationModeId, DateTime startPeriod, DateTime endPeriod,
                                                                  string previousId, DateTime? previousEndPeriod)
        {
            Id = id;
            PhysicalAssetId = physicalAssetId;
            CalculationModeId = calculationModeId;
            StartPeriod = startPeriod;
            EndPeriod = endPeriod;
            PreviousId = previousId;
            PreviousEndPeriod = previousEndPeriod;
        }
    }
}
