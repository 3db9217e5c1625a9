/*
 * Defines the messages that announce per-period monetary figures being deleted, or being created
 * or updated in bulk, each keyed by an id, a period and an owner id (a company, distributor or
 * physical asset). Every message implements IIntegrationEvent, whose CanPublish flag says whether
 * the message carries anything worth sending. Single-record deletions always say yes; list
 * messages say yes only when their list has at least one entry. List messages carry plain model
 * classes that mirror the fields of the matching deletion message but are not events themselves.
 * Only the settlement types derive a Value when they are built, from their nullable realized and
 * expected amounts.
 */
using System;
using System.Collections.Generic;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.Bus.Shared.Events
{
    /// <summary>
    /// Contract shared by every message below; implementations compute CanPublish from their own
    /// state rather than storing it, so it reflects the payload at the moment it is read.
    /// </summary>
    public interface IIntegrationEvent
    {
        bool CanPublish { get; }
    }
}

namespace Brirelia.CalculationPremises.IntegrationEvents.Accomplished
{
    /// <summary>
    /// Describes one removed guarantee; all four values are copied from the constructor and
    /// CanPublish is fixed to true whatever they hold, including null ids.
    /// </summary>
    public class FinancialGuaranteeDeletedIntegrationEvent : IIntegrationEvent
    {
        public FinancialGuaranteeDeletedIntegrationEvent(string id, DateTime period, decimal value, string companyId)
        {
            Id = id;
            Period = period;
            Value = value;
            CompanyId = companyId;
        }

        public string Id { get; set; }
        public DateTime Period { get; set; }
        public decimal Value { get; set; }
        public string CompanyId { get; set; }
        public bool CanPublish => true;
    }

    /// <summary>
    /// Wraps a batch of new guarantees; the list reference is stored as given, not copied, so later
    /// changes to the caller's list change what this event carries and what CanPublish reports.
    /// </summary>
    public class FinancialGuaranteeListCreatedIntegrationEvent : IIntegrationEvent
    {
        public FinancialGuaranteeListCreatedIntegrationEvent(List<FinancialGuaranteeEventModel> financialGuaranteeList)
        {
            FinancialGuaranteeList = financialGuaranteeList;
        }

        public List<FinancialGuaranteeEventModel> FinancialGuaranteeList { get; set; }
        /// <summary>
        /// Reads Count directly, so the list must not be null when this is read; an empty list
        /// yields false.
        /// </summary>
        public bool CanPublish => FinancialGuaranteeList.Count > 0;
    }

    /// <summary>
    /// Same payload and publish rule as the created message; the two differ only by type, which is
    /// what tells a receiver an insert from an update.
    /// </summary>
    public class FinancialGuaranteeListUpdatedIntegrationEvent : IIntegrationEvent
    {
        public FinancialGuaranteeListUpdatedIntegrationEvent(List<FinancialGuaranteeEventModel> financialGuaranteeList)
        {
            FinancialGuaranteeList = financialGuaranteeList;
        }

        public List<FinancialGuaranteeEventModel> FinancialGuaranteeList { get; set; }
        public bool CanPublish => FinancialGuaranteeList.Count > 0;
    }

    /// <summary>
    /// One entry of a guarantee batch, with the same four fields as the deletion message but no
    /// CanPublish, since it is never sent on its own.
    /// </summary>
    public class FinancialGuaranteeEventModel
    {
        public FinancialGuaranteeEventModel(string id, DateTime period, decimal value, string companyId)
        {
            Id = id;
            Period = period;
            Value = value;
            CompanyId = companyId;
        }

        public string Id { get; set; }
        public DateTime Period { get; set; }
        public decimal Value { get; set; }
        public string CompanyId { get; set; }
    }

    /// <summary>
    /// Describes one removed settlement, keeping both nullable amounts alongside the single Value
    /// derived from them.
    /// </summary>
    public class FinancialSettlementDeletedIntegrationEvent : IIntegrationEvent
    {
        public FinancialSettlementDeletedIntegrationEvent(string id, DateTime period, decimal? realized, decimal? expected, string companyId)
        {
            Id = id;
            Period = period;
            Realized = realized;
            Expected = expected;
            CompanyId = companyId;

            // Realized wins, then Expected, then zero: realized 8.0 with expected 12.5 gives 8.0,
            // null with 12.5 gives 12.5, and both null gives 0.
            Value = Realized.HasValue ? Realized.Value : Expected.HasValue ? Expected.Value : decimal.Zero;
        }

        public string Id { get; set; }
        public DateTime Period { get; set; }
        /// <summary>
        /// Value is worked out only in the constructor; setting Realized or Expected afterwards
        /// leaves it unchanged until it is set by hand.
        /// </summary>
        public decimal Value { get; set; }
        public decimal? Realized { get; set; }
        public decimal? Expected { get; set; }
        public string CompanyId { get; set; }
        public bool CanPublish => true;
    }

    public class FinancialSettlementListCreatedIntegrationEvent : IIntegrationEvent
    {
        public FinancialSettlementListCreatedIntegrationEvent(List<FinancialSettlementEventModel> financialSettlementList)
        {
            FinancialSettlementList = financialSettlementList;
        }

        public List<FinancialSettlementEventModel> FinancialSettlementList { get; set; }
        public bool CanPublish => FinancialSettlementList.Count > 0;
    }

    public class FinancialSettlementListUpdatedIntegrationEvent : IIntegrationEvent
    {
        public FinancialSettlementListUpdatedIntegrationEvent(List<FinancialSettlementEventModel> financialSettlementList)
        {
            FinancialSettlementList = financialSettlementList;
        }

        public List<FinancialSettlementEventModel> FinancialSettlementList { get; set; }
        public bool CanPublish => FinancialSettlementList.Count > 0;
    }

    /// <summary>
    /// Batch entry for settlements, repeating the deletion message's fields and its Value rule, so
    /// both must be changed together to keep them consistent.
    /// </summary>
    public class FinancialSettlementEventModel
    {
        public FinancialSettlementEventModel(string id, DateTime period, decimal? realized, decimal? expected, string companyId)
        {
            Id = id;
            Period = period;
            Realized = realized;
            Expected = expected;
            CompanyId = companyId;

            // Same fallback as the deletion message, so a batch entry and a deletion built from
            // the same amounts report the same Value.
            Value = Realized.HasValue ? Realized.Value : Expected.HasValue ? Expected.Value : decimal.Zero;
        }

        public string Id { get; set; }
        public DateTime Period { get; set; }
        public decimal Value { get; set; }
        public decimal? Realized { get; set; }
        public decimal? Expected { get; set; }
        public string CompanyId { get; set; }
    }

    /// <summary>
    /// Carries one nullable figure per physical asset and period; there is no list form and no
    /// deletion form, and CanPublish is always true.
    /// </summary>
    public class PercentageReductionIcmsCalculationBaseIntegrationEvent : IIntegrationEvent
    {
        public PercentageReductionIcmsCalculationBaseIntegrationEvent(string id, DateTime period, string physicalAssetId, decimal? value)
        {
            Id = id;
            Period = period;
            PhysicalAssetId = physicalAssetId;
            Value = value;
        }

        public string Id { get; set; }
        public DateTime Period { get; set; }
        public string PhysicalAssetId { get; set; }
        /// <summary>
        /// Unlike the settlement Value, a null here is passed through as is, with no fallback to
        /// zero.
        /// </summary>
        public decimal? Value { get; set; }
        public bool CanPublish => true;
    }

    /// <summary>
    /// Same shape and rules as the reduction message above; only the type tells the two figures
    /// apart.
    /// </summary>
    public class PercentageRelationIcmsPayedAndOrderedDefinedIntegrationEvent : IIntegrationEvent
    {
        public PercentageRelationIcmsPayedAndOrderedDefinedIntegrationEvent(string id, DateTime period, string physicalAssetId, decimal? value)
        {
            Id = id;
            Period = period;
            PhysicalAssetId = physicalAssetId;
            Value = value;
        }

        public string Id { get; set; }
        public DateTime Period { get; set; }
        public string PhysicalAssetId { get; set; }
        public decimal? Value { get; set; }
        public bool CanPublish => true;
    }

    /// <summary>
    /// Keyed by DistributorId instead of a company or asset id; the deletion is always publishable.
    /// </summary>
    public class PisCofinsDeletedIntegrationEvent : IIntegrationEvent
    {
        public PisCofinsDeletedIntegrationEvent(string id, DateTime period, decimal value, string distributorId)
        {
            Id = id;
            Period = period;
            Value = value;
            DistributorId = distributorId;
        }

        public string Id { get; set; }
        public DateTime Period { get; set; }
        public decimal Value { get; set; }
        public string DistributorId { get; set; }
        public bool CanPublish => true;
    }

    public class PisCofinsListCreatedIntegrationEvent : IIntegrationEvent
    {

        public PisCofinsListCreatedIntegrationEvent(List<PisCofinsEventModel> pisCofinsList)
        {
            PisCofinsList = pisCofinsList;
        }

        public List<PisCofinsEventModel> PisCofinsList { get; set; }
        /// <summary>
        /// Empty list gives false; a null list makes reading this throw.
        /// </summary>
        public bool CanPublish => PisCofinsList.Count > 0;
    }

    public class PisCofinsListUpdatedIntegrationEvent : IIntegrationEvent
    {
        public PisCofinsListUpdatedIntegrationEvent(List<PisCofinsEventModel> pisCofinsList)
        {
            PisCofinsList = pisCofinsList;
        }

        public List<PisCofinsEventModel> PisCofinsList { get; set; }
        public bool CanPublish => PisCofinsList.Count > 0;
    }

    /// <summary>
    /// Batch entry for the created and updated PisCofins messages, with the deletion message's four
    /// fields.
    /// </summary>
    public class PisCofinsEventModel
    {
        public PisCofinsEventModel(string id, DateTime period, decimal value, string distributorId)
        {
            Id = id;
            Period = period;
            Value = value;
            DistributorId = distributorId;
        }

        public string Id { get; set; }
        public DateTime Period { get; set; }
        public decimal Value { get; set; }
        public string DistributorId { get; set; }
    }

    /// <summary>
    /// Keyed by PhysicalAssetId, with a required non-nullable Value; always publishable.
    /// </summary>
    public class ProinfaDeletedIntegrationEvent : IIntegrationEvent
    {
        public ProinfaDeletedIntegrationEvent(string id, DateTime period, decimal value, string physicalAssetId)
        {
            Id = id;
            Period = period;
            Value = value;
            PhysicalAssetId = physicalAssetId;
        }

        public string Id { get; set; }
        public DateTime Period { get; set; }
        public decimal Value { get; set; }
        public string PhysicalAssetId { get; set; }
        public bool CanPublish => true;
    }

    public class ProinfaListCreatedIntegrationEvent : IIntegrationEvent
    {
        public ProinfaListCreatedIntegrationEvent(List<ProinfaEventModel> proinfaList)
        {
            ProinfaList = proinfaList;
        }

        public List<ProinfaEventModel> ProinfaList { get; set; }
        /// <summary>
        /// Publishable only when at least one entry is present; the list is not copied, so this
        /// follows the caller's list.
        /// </summary>
        public bool CanPublish => ProinfaList.Count > 0;
    }

    public class ProinfaListUpdatedIntegrationEvent : IIntegrationEvent
    {
        public ProinfaListUpdatedIntegrationEvent(List<ProinfaEventModel> proinfaList)
        {
            ProinfaList = proinfaList;
        }

        public List<ProinfaEventModel> ProinfaList { get; set; }
        public bool CanPublish => ProinfaList.Count > 0;
    }

    /// <summary>
    /// Batch entry shared by the Proinfa created and updated messages; it holds plain values only
    /// and has no publish flag.
    /// </summary>
    public class ProinfaEventModel
    {
        public ProinfaEventModel(string id, DateTime period, decimal value, string physicalAssetId)
        {
            Id = id;
            Period = period;
            Value = value;
            PhysicalAssetId = physicalAssetId;
        }

        public string Id { get; set; }
        public DateTime Period { get; set; }
        public decimal Value { get; set; }
        public string PhysicalAssetId { get; set; }
    }
}
