/*
 * Inherits every field and the always-true CanPublish, so the update message has the same shape as
 * the create message.
 */
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.Devecs
{
    public class DevecUpdatedIntegrationEvent : DevecCreatedIntegrationEvent
    {
    }
}
