/*
 * Does what a calculation-premises service does: builds messages from its own figures, holds them
 * as IIntegrationEvent and, where a real service would hand them to its message bus when
 * CanPublish is true, prints each message's type, CanPublish and JSON instead.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Brirelia.Bus.Shared.Events;
using Brirelia.CalculationPremises.IntegrationEvents.Accomplished;
using Brirelia.CalculationPremises.IntegrationEvents.FiscalBenefits;

var period = new DateTime(2026, 11, 1);
var messages = new List<IIntegrationEvent>
{
    new FinancialSettlementListCreatedIntegrationEvent(new List<FinancialSettlementEventModel>
    {
        new FinancialSettlementEventModel("settlement-1", period, 1250.40m, 1300m, "company-1"),
        new FinancialSettlementEventModel("settlement-2", period, null, 980.75m, "company-1"),
    }),
    new ProinfaListCreatedIntegrationEvent(new List<ProinfaEventModel>()),
    new FiscalBenefitUpdatedIntegrationEvent("benefit-1", "Incentivized energy", new DateTime(2026, 1, 1), null, 0.5m, 0.5m, 0m,
                                             new DateTime(2025, 12, 1), 17, new DateTime(2026, 11, 20), 42, 100),
};

foreach (var message in messages)
{
    Console.WriteLine($"{message.GetType().Name} CanPublish={message.CanPublish}");
    Console.WriteLine(JsonSerializer.Serialize(message, message.GetType()));
}
