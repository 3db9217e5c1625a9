/*
 * Reports which calculation mode is now the default, identified only by its id.
 */
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.CalculationMode
{
    public class CalculationModeChangedDefaultIntegrationEvent : IIntegrationEvent
    {
        public string Id { get; set; }
        /// <summary>
        /// Always true, so every change of default is published.
        /// </summary>
        public bool CanPublish => true;

        public CalculationModeChangedDefaultIntegrationEvent(string id)
        {
            Id = id;
        }
    }
}
