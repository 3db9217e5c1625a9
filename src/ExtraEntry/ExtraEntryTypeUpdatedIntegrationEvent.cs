/*
 * Carries the new description, code and EntryForCalcTypeId of a changed extra entry type, with the
 * same fields and order as the create message.
 */
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.ExtraEntry
{
    public class ExtraEntryTypeUpdatedIntegrationEvent : IIntegrationEvent
    {
        public ExtraEntryTypeUpdatedIntegrationEvent(string id, string description, string code, int entryForCalcTypeId)
        {
            Id = id;
            Description = description;
            Code = code;
            EntryForCalcTypeId = entryForCalcTypeId;
        }
        public string Id { get; set; }
        public string Description { get; set; }
        public string Code { get; set; }
        public int EntryForCalcTypeId { get; set; }
        /// <summary>
        /// Always true, so every change is published.
        /// </summary>
        public bool CanPublish => true;

    }
}
