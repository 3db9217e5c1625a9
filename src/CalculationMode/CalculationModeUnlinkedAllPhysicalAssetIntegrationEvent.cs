/*
 * Reports that every calculation mode link of one physical asset was removed. It carries only that
 * asset's id, not a mode id.
 */
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.CalculationMode
{
    public class CalculationModeUnlinkedAllPhysicalAssetIntegrationEvent : IIntegrationEvent
    {
        public string PhysicalAssetId { get; set; }
        /// <summary>
        /// Always true, so every unlink is published.
        /// </summary>
        public bool CanPublish => true;

        public CalculationModeUnlinkedAllPhysicalAssetIntegrationEvent(string physicalAssetId)
        {
            PhysicalAssetId = physicalAssetId;
        }
    }
}
