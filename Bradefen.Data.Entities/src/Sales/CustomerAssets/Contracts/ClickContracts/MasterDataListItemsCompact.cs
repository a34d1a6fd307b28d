/*
 * One item under a master data list head, with article, contract item, quantity, prices and VAT.
 * Its properties are not virtual, unlike most types in this namespace.
 */
using System;
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.ClickContracts;


public class MasterDataListItemsCompact : BaseEntity
{
	public int HeadI3D
	{
		get;
		set;
	}
	
	public int ArticleI3D
	{
		get;
		set;
	}
	
	public int ContractI3D
	{
		get;
		set;
	}
	
	public int ContractItemI3D
	{
		get;
		set;
	}
	
	public string ArticleCode
	{
		get;
		set;
	}
	
	public string Text
	{
		get;
		set;
	}
	
	public string Place
	{
		get;
		set;
	}
	
	public string Barcode
	{
		get;
		set;
	}
	
	public decimal Quantity
	{
		get;
		set;
	}
	
	public decimal Price
	{
		get;
		set;
	}
	
	public decimal PurchasePrice
	{
		get;
		set;
	}
	
	/// <summary>
	/// VatI3D may be null while VATRate is a plain decimal, so the rate stands on its own.
	/// </summary>
	public Nullable<int> VatI3D
	{
		get;
		set;
	}
	
	public decimal VATRate
	{
		get;
		set;
	}
	
	public bool IsContractRelevant
	{
		get;
		set;
	}
}
