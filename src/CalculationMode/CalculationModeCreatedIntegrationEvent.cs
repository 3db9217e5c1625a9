/*
 * Announces a new calculation mode with its description, default and active flags, and its first
 * version. That version, with its settings, is nested as a CalculationModeVersionEventModel.
 */
using System;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.CalculationMode
{
    public class CalculationModeCreatedIntegrationEvent : IIntegrationEvent
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public bool IsDefault { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Holds a reference to the given version object and its settings list, not a copy.
        /// </summary>
        public CalculationModeVersionEventModel Version { get; set; }

        /// <summary>
        /// Always true, so every new mode is published.
        /// </summary>
        public bool CanPublish => true;

        public CalculationModeCreatedIntegrationEvent(string id, string description, bool isDefault, bool isActive, CalculationModeVersionEventModel version)
        {
            Id = id;
            Description = description;
            IsDefault = isDefault;
            IsActive = isActive;
            Version = version;
        }
    }
}
