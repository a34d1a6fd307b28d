/*
 * Records one contingent quantity and price for an asset item under a contract. The quantity is
 * stored once in _quantity and read two ways: Quantity returns it as stored, and DBQuantity
 * returns it signed by AssetKind.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;
using System;
namespace Bradefen.Data.Entities.Sales.Receipts.ContractLists;

public class ContractItemsContingent : BaseEntity
{
    private decimal _quantity;

    public int AssetI3D
    {
        get;
        set;
    }

    public int AssetNumber
    {
        get;
        set;
    }

    public int AssetItemI3D
    {
        get;
        set;
    }

    public BradefenObjectKindNumeric AssetKind
    {
        get;
        set;
    }

    public int ContractI3D
    {
        get;
        set;
    }

    public ContingentKinds ContingentKind
    {
        get;
        set;
    }

    public int State
    {
        get;
        set;
    }

    public DateTime Date
    {
        get;
        set;
    }

    public decimal BalanceQuantity
    {
        get;
        set;
    }

    public decimal Quantity
    {
        get
        {
            return _quantity;
        }
        set
        {
            _quantity = value;
        }
    }

    /// <summary>
    /// Returns _quantity negated when AssetKind is RMA or CreditVoucherClass and unchanged
    /// otherwise. The sign is worked out at read time, so changing AssetKind afterwards flips what
    /// this returns.
    /// </summary>
    public decimal DBQuantity
    {
        get
        {
            if (AssetKind == BradefenObjectKindNumeric.RMA || AssetKind == BradefenObjectKindNumeric.CreditVoucherClass)
            {
                return -1 * _quantity;
            }

            return _quantity;
        }
        set
        {
            // Keeps only the magnitude. With AssetKind RMA, assigning -5 stores 5, so Quantity
            // returns 5 and DBQuantity returns -5. With any other kind the same assignment reads
            // back as 5, so the sign is lost.
            _quantity = Math.Abs(value);
        }
    }

    public decimal Price
    {
        get;
        set;
    }

    public string BalanceID
    {
        get;
        set;
    }

    public int Changed
    {
        get;
        set;
    }

    public int SourceI3D
    {
        get;
        set;
    }
}
