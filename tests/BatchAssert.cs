using System;
using System.Collections.Generic;
using Brirelia.Bus.Shared.Events;
using Xunit;

namespace Brirelia.CalculationPremises.IntegrationEvents.Tests
{
    internal static class BatchAssert
    {
        /// <summary>
        /// Builds a batch message from a one-entry list and from an empty list, as a caller does:
        /// the first carries the caller's list and is publishable, the second is not.
        /// </summary>
        public static void CarriesListWhenNotEmpty<TMessage, TEntry>(Func<List<TEntry>, TMessage> build, Func<TMessage, List<TEntry>> read, TEntry entry)
            where TMessage : IIntegrationEvent
        {
            var list = new List<TEntry> { entry };
            var message = build(list);
            Assert.Same(list, read(message));
            Assert.True(message.CanPublish);
            Assert.False(build(new List<TEntry>()).CanPublish);
        }
    }
}
