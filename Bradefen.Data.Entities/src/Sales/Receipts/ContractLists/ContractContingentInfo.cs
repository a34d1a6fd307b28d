/*
 * Describes a contract's contingent setup as plain auto-properties with no logic: its kind, value
 * and interval duration, rest-take and overbooking flags, and the calculation kind.
 */
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;
namespace Bradefen.Data.Entities.Sales.Receipts.ContractLists;

public class ContractContingentInfo : BaseEntity, IContractContingentInfo
{
    public virtual int ContractI3D
    {
        get;
        set;
    }

    public virtual ContingentKinds Kind
    {
        get;
        set;
    }

    public virtual double Value
    {
        get;
        set;
    }

    public virtual int DifferContingentIntervalDuration
    {
        get;
        set;
    }

    public virtual bool RestTake
    {
        get;
        set;
    }

    public virtual bool Overbooking
    {
        get;
        set;
    }

    public virtual string ToSecondaryMaterialGroup
    {
        get;
        set;
    }

    /// <summary>
    /// Unlike the properties above, this and CalculationKind are not virtual, so a derived type
    /// cannot override them.
    /// </summary>
    public bool IsContingentLimitBilling
    {
        get;
        set;
    }

    public ContractCalculationKind CalculationKind
    {
        get;
        set;
    }
}
