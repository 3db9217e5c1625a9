/*
 * Sends the full set of physical assets linked to one tax benefit, given by the benefit Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.FiscalBenefits
{
    public class FiscalBenefitPhysicalAssetUpdatedIntegrationEvent : IIntegrationEvent
    {
        public string Id { get; set; }
        public List<FiscalBenefitPhysicalAssetDTO> PhysicalAssets { get; set; }
        /// <summary>
        /// Uses LINQ Count() on the list, so an empty asset set is never published.
        /// </summary>
        public bool CanPublish => PhysicalAssets.Count() > 0;

        public FiscalBenefitPhysicalAssetUpdatedIntegrationEvent(string id, List<FiscalBenefitPhysicalAssetDTO> physicalAssets)
        {
            Id = id;
            // Stores the caller's list by reference without copying it.
            PhysicalAssets = physicalAssets;
        }
    }
}
