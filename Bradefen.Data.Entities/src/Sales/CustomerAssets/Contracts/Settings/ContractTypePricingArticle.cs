/*
 * Stores one article pricing row of a contract type, with article and material group links, the
 * ChangeType, ChangingWay and Modifier trio also found in ContractTypePricingMaterialGroup, and
 * unit, size, weight, price and font values. Its properties are not virtual, and every value-typed
 * one is nullable.
 */
using System;
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.Settings;


public class ContractTypePricingArticle : BaseEntity
{
	public Nullable<int> ContractTypeI3D
	{
		get;
		set;
	}
	
	/// <summary>
	/// ArticleI3D, MaterialGroupI3D and SubMaterialGroupI3D are all nullable and independent, so a
	/// row may carry any mix of them.
	/// </summary>
	public Nullable<int> ArticleI3D
	{
		get;
		set;
	}
	
	public Nullable<int> MaterialGroupI3D
	{
		get;
		set;
	}
	
	public Nullable<int> SubMaterialGroupI3D
	{
		get;
		set;
	}
	
	public Nullable<int> BSUnitID
	{
		get;
		set;
	}
	
	public Nullable<int> FontSize
	{
		get;
		set;
	}
	
	public Nullable<int> FontColor
	{
		get;
		set;
	}
	
	public Nullable<int> State
	{
		get;
		set;
	}
	
	public Nullable<int> ChangeType
	{
		get;
		set;
	}
	
	public Nullable<int> ChangingWay
	{
		get;
		set;
	}
	
	public Nullable<int> WeightUnit
	{
		get;
		set;
	}
	
	public Nullable<int> Beschaffenheit
	{
		get;
		set;
	}
	
	public Nullable<int> Kind
	{
		get;
		set;
	}
	
	public Nullable<int> Visible
	{
		get;
		set;
	}
	
	public Nullable<int> VATI3D
	{
		get;
		set;
	}
	
	public Nullable<int> FontStyle
	{
		get;
		set;
	}
	
	public Nullable<double> BSLength
	{
		get;
		set;
	}
	
	public Nullable<double> BSWidth
	{
		get;
		set;
	}
	
	public Nullable<double> BSHeight
	{
		get;
		set;
	}
	
	public Nullable<double> WeightPerUnit
	{
		get;
		set;
	}
	
	public Nullable<double> SpezGewichtPro
	{
		get;
		set;
	}
	
	public Nullable<double> SalesPriceCalculation
	{
		get;
		set;
	}
	
	/// <summary>
	/// Modifier is only stored, and this class applies it to no price.
	/// </summary>
	public Nullable<double> Modifier
	{
		get;
		set;
	}
	
	public Nullable<double> EVK
	{
		get;
		set;
	}
	
	public Nullable<double> SummeKalk
	{
		get;
		set;
	}
	
	public Nullable<double> VKDruck
	{
		get;
		set;
	}
	
	public Nullable<double> SummeDruck
	{
		get;
		set;
	}
	
	public Nullable<double> PurchasePrice
	{
		get;
		set;
	}
	
	public Nullable<double> Piece
	{
		get;
		set;
	}
	
	public Nullable<double> VATRate
	{
		get;
		set;
	}
	
	public string Code
	{
		get;
		set;
	}
	
	public string BSUnit
	{
		get;
		set;
	}
	
	/// <summary>
	/// TotalWeight is a string, while the other weight values here are nullable doubles.
	/// </summary>
	public string TotalWeight
	{
		get;
		set;
	}
	
	public string FontName
	{
		get;
		set;
	}
	
	public string Text
	{
		get;
		set;
	}
}
