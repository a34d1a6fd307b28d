/*
 * Holds a contract's header data as overridable properties on top of BaseEntity: the customer
 * link, dates, deduction intervals, extension and duration settings, and a nested
 * ContractKindCompact for its kind. Several yes/no style settings are stored as nullable ints, so
 * readers must handle null, 0 and other values.
 */
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;
using Bradefen.Interfaces.Sales.Receipts.ContractLists;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

[Serializable]
public class Contract : BaseEntity
{
    public virtual int Number { get; set; }
    public virtual int State { get; set; }
    public virtual string ReferenceNumber { get; set; }
    public virtual int CustomerI3D { get; set; }
    public virtual string AdditionalText { get; set; }
    public virtual ContractKindCompact ContractKind { get; set; }
    /// <summary>
    /// IsContingent, ContingentKind and ContingentOverbooking are nullable ints, so an unset
    /// contract is distinct from one set to 0.
    /// </summary>
    public virtual int? IsContingent { get; set; }
    public virtual int? ContingentKind { get; set; }
    public virtual int? ContingentOverbooking { get; set; }
    public virtual int? IsGeneralAgreement { get; set; }
    public virtual int? IsClick { get; set; }
    public virtual DateTime? Begin { get; set; }
    public virtual DateTime? ContractBegin { get; set; }
    public virtual DateTime? ContractEnd { get; set; }
    public virtual int DeductionIntervalKind { get; set; }
    public virtual int DeductionIntervalValue { get; set; }
    public virtual int DeductionContingentIntervalKind { get; set; }
    public virtual int DeductionContingentIntervalValue { get; set; }
    public virtual string ForeignContractText { get; set; }
    public virtual int ForeignContract { get; set; }
    public virtual int? SLAPriority { get; set; }
    public virtual DateTime? TerminationDate { get; set; }
    /// <summary>
    /// AutomaticExtensionFlag and AutomaticExtensionAmountMonths are separate nullable values, and
    /// nothing here requires one to be set when the other is.
    /// </summary>
    public virtual bool? AutomaticExtensionFlag { get; set; }
    public virtual int? AutomaticExtensionAmountMonths { get; set; }
    public virtual ContractDurationKind? DurationKind { get; set; }
    public virtual int? Duration { get; set; }
    public virtual string Name { get; set; }
    public virtual bool IsDisplayedOnWeb { get; set; }
    public virtual int? WebReportI3D { get; set; }
    public virtual int? ToDoContractDischargeI3D { get; set; }
    public virtual int? ToDoContractBillI3D { get; set; }
}
