/*
 * Carries one flattened row of an MSP article statistic: an invoice line with its article, its
 * revenue and earning amounts, and optional contract, ticket and service data, plus customer
 * address and material group captions. Contract, ticket, work item, sub material group and service
 * values are nullable, so a row can lack them. Invoice, article, customer number and material
 * group keys are non-nullable value types.
 */
using System;
using TaldaLia.Bradefen.WebServices.Entities.Statistics.MspStatistics;

namespace Bradefen.Data.Entities.Statistics.MspStatistics;

public class MspArticleStatisticItem : BaseEntity
{

    public virtual int InvoiceI3D { get; set; }
    public virtual int InvoiceNumber { get; set; }
    public virtual DateTime InvoiceDate { get; set; }
    /// <summary>
    /// Kind uses MspArticleStatisticItemKind from the web-services statistics namespace.
    /// </summary>
    public virtual MspArticleStatisticItemKind Kind { get; set; }
    public virtual int ArticleI3D { get; set; }
    public virtual string ArticleCode { get; set; }
    public virtual string ArticleCaption { get; set; }
    public virtual decimal RevenueAmount { get; set; }
    public virtual decimal EarningAmount { get; set; }
    public virtual int? ContractI3D { get; set; }
    public virtual int? ContractNumber { get; set; }
    public virtual DateTime? ContractDate { get; set; }
    public virtual int CustomerNumber { get; set; }
    public virtual string CustomerName { get; set; }
    public virtual string Adviser1ShortSign { get; set; }
    public virtual string Adviser2ShortSign { get; set; }
    public virtual string BranchName { get; set; }
    public virtual string Street { get; set; }
    public virtual string Zip { get; set; }
    public virtual string City { get; set; }
    public virtual string Country { get; set; }
    public virtual int? TicketI3D { get; set; }
    public virtual int? TicketNumber { get; set; }
    public virtual string TicketCaption { get; set; }
    /// <summary>
    /// Durations are whole seconds as nullable ints; for example 5400 means 90 minutes.
    /// </summary>
    public virtual int? TargetServiceDurationInSeconds { get; set; }
    public virtual int? ActualServiceDurationInSeconds { get; set; }
    /// <summary>
    /// Costs are nullable decimals, so a missing cost stays null rather than reading as zero.
    /// </summary>
    public virtual decimal? TargetServiceCost { get; set; }
    public virtual decimal? ActualServiceCost { get; set; }
    public virtual string ServiceExecutedFromEmployeeShortSign { get; set; }
    public virtual int? WorkItemI3D { get; set; }
    public virtual string DeviceWorkItemCaption { get; set; }
    public virtual string DeviceWorkItemCategory { get; set; }
    public virtual string ContractCaption { get; set; }
    public virtual decimal InvoiceQuantity { get; set; }
    public virtual int MaterialGroupI3D { get; set; }
    public virtual int? SubMaterialGroupI3D { get; set; }
    public virtual string MaterialGroupCaption { get; set; }
    public virtual string SubMaterialGroupCaption { get; set; }
    /// <summary>
    /// These grouped strings are stored beside ArticleCode and ArticleCaption, and the class does
    /// not derive either one from the other.
    /// </summary>
    public virtual string ArticleCodeGrouped { get; set; }
    public virtual string ArticleCaptionGrouped { get; set; }
}
