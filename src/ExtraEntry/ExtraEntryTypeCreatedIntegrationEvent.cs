/*
 * Announces a new extra entry type, with its description, code and the int EntryForCalcTypeId.
 * Extra entry messages refer to a type through ExtraEntryTypeId.
 */
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.ExtraEntry
{
    public class ExtraEntryTypeCreatedIntegrationEvent : IIntegrationEvent
    {
        public ExtraEntryTypeCreatedIntegrationEvent(string id, string description, string code, int entryForCalcTypeId)
        {
            Id = id;
            Description = description;
            Code = code;
            // Stored as an int, unlike the string ids used elsewhere in these messages.
            EntryForCalcTypeId = entryForCalcTypeId;
        }
        public string Id { get; set; }
        public string Description { get; set; }
        public string Code { get; set; }
        public int EntryForCalcTypeId { get; set; }
        /// <summary>
        /// Always true, so every new type is published.
        /// </summary>
        public bool CanPublish => true;

    }
}
