/*
 * Holds one booked contract contingent as plain settable values: the owning contract, an optional
 * invoice, a state code, an optional booked date range, and booked and interim values. Nothing
 * here computes or checks them.
 */
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;
using System;

namespace Bradefen.Data.Entities.Sales.Receipts.ContractLists;

public class ContractContingentBooked : BaseEntity, IContractContingentBooked
{
    public virtual int ContractI3D
    {
        get;
        set;
    }

    public virtual int? InvoiceI3D
    {
        get;
        set;
    }

    public virtual int State
    {
        get;
        set;
    }

    /// <summary>
    /// RestTake and Overbooking are nullable integers here, while ContractContingentInfo holds
    /// flags of the same names as bool, so copying between the two needs a conversion.
    /// </summary>
    public virtual int? RestTake
    {
        get;
        set;
    }

    public virtual int? Overbooking
    {
        get;
        set;
    }

    public virtual int? InterimInvoiceKind
    {
        get;
        set;
    }

    public virtual int? AddContingent
    {
        get;
        set;
    }

    public virtual int? BelegKind
    {
        get;
        set;
    }

    public virtual ContingentKinds ContingentKind
    {
        get;
        set;
    }

    public virtual DateTime? BookedFrom
    {
        get;
        set;
    }

    public virtual DateTime? BookedTo
    {
        get;
        set;
    }

    public virtual double? ContingentValue
    {
        get;
        set;
    }

    public virtual double? InterimContingentValue
    {
        get;
        set;
    }
}
