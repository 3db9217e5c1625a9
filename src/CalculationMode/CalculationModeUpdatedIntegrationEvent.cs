/*
 * Announces a change to a calculation mode. The previous version is given only by its id and end
 * period, while the new version is sent whole with its settings.
 */
using System;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.CalculationMode
{
    public class CalculationModeUpdatedIntegrationEvent : IIntegrationEvent
    {
        public string Id { get; set; }
        public string LastVersionId { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so the previous version's end period is always present.
        /// </summary>
        public DateTime LastVersionEndPeriod { get; set; }
        public CalculationModeVersionEventModel NewVersion { get; set; }

        /// <summary>
        /// Always true, so every mode update is published.
        /// </summary>
        public bool CanPublish => true;

        public CalculationModeUpdatedIntegrationEvent(string id, string lastVersionId, DateTime lastVersionEndPeriod, CalculationModeVersionEventModel newVersion)
        {
            Id = id;
            LastVersionId = lastVersionId;
            LastVersionEndPeriod = lastVersionEndPeriod;
            NewVersion = newVersion;
        }
    }
}
