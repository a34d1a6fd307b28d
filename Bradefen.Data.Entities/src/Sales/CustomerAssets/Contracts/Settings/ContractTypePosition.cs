/*
 * Stores one position of a contract type: article and text, order and grouping data, quantities,
 * prices, weights and sizes, formatting, and links to contracts, to-dos, storage, cost centers and
 * origins. All properties are virtual. Apart from the strings, every value is nullable except
 * ContractTypeI3D, which reads as 0 when unset. No price, sum or weight is computed here, and each
 * is stored as given.
 */
using System;
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.Settings;


public class ContractTypePosition : BaseEntity
{
	public virtual string Code
	{
		get;
		set;
	}
	
	public virtual string ManufacturerCode
	{
		get;
		set;
	}
	
	public virtual string Text
	{
		get;
		set;
	}
	
	public virtual string FreeText
	{
		get;
		set;
	}
	
	public virtual string Richtext
	{
		get;
		set;
	}
	
	public virtual string FontName
	{
		get;
		set;
	}
	
	/// <summary>
	/// OrderNumber and OrderNo are separate strings, OrderPos further down is a nullable int, and
	/// none is derived from another.
	/// </summary>
	public virtual string OrderNumber
	{
		get;
		set;
	}
	
	public virtual string ProductLine
	{
		get;
		set;
	}
	
	public virtual string OrderNo
	{
		get;
		set;
	}
	
	public virtual string PurchaseReason
	{
		get;
		set;
	}
	
	/// <summary>
	/// BSUnit and BSWeightUnit are text, while BSUnitID and BSWeightUnitID below are nullable ints,
	/// so a unit's text and id are set independently.
	/// </summary>
	public virtual string BSUnit
	{
		get;
		set;
	}
	
	public virtual string BSWeightUnit
	{
		get;
		set;
	}
	
	public virtual string EANCode
	{
		get;
		set;
	}
	
	public virtual string WEEE
	{
		get;
		set;
	}
	
	/// <summary>
	/// The only non-nullable value here, so each position carries a contract type I3D, and it is 0
	/// if never set.
	/// </summary>
	public virtual int ContractTypeI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<int> PositionOrder
	{
		get;
		set;
	}
	
	public virtual Nullable<int> ArticleI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<int> GrpID
	{
		get;
		set;
	}
	
	public virtual Nullable<int> GrpBegEnd
	{
		get;
		set;
	}
	
	public virtual Nullable<int> numBarcodes
	{
		get;
		set;
	}
	
	public virtual Nullable<int> CalculationPurchasePriceBase
	{
		get;
		set;
	}
	
	public virtual Nullable<int> CalculationBasePrice
	{
		get;
		set;
	}
	
	public virtual Nullable<int> SerialNumberPartsList
	{
		get;
		set;
	}
	
	public virtual Nullable<int> SerialNumberPartsListPos
	{
		get;
		set;
	}
	
	public virtual Nullable<int> WEEEPflicht
	{
		get;
		set;
	}
	
	public virtual Nullable<int> DeviceHeadI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<int> State
	{
		get;
		set;
	}
	
	public virtual Nullable<int> ArticlePositionKind
	{
		get;
		set;
	}
	
	public virtual Nullable<int> DeviceBarcodeI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<int> BSWeightUnitID
	{
		get;
		set;
	}
	
	/// <summary>
	/// ContractI3DAutomaticInvoice and ContractI3D below are separate nullable links, so a position
	/// can point at two different contracts or at none.
	/// </summary>
	public virtual Nullable<int> ContractI3DAutomaticInvoice
	{
		get;
		set;
	}
	
	public virtual Nullable<int> HelpdeskI3D
	{
		get;
		set;
	}
	
	/// <summary>
	/// DeliveryDateToDoI3D and NotificationDateToDoI3D share a stem with DeliveryDate and
	/// NotificationDate below, but the class does not tie them together.
	/// </summary>
	public virtual Nullable<int> DeliveryDateToDoI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<int> NotificationDateToDoI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<int> CostObjectI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<int> SubStorageI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<int> RevenueAccount
	{
		get;
		set;
	}
	
	public virtual Nullable<int> OrderPos
	{
		get;
		set;
	}
	
	public virtual Nullable<int> SpecialAgreementI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<int> BSUnitID
	{
		get;
		set;
	}
	
	public virtual Nullable<int> VATI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<int> ContractI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<int> TimeI3D
	{
		get;
		set;
	}
	
	/// <summary>
	/// ContractType is a nullable int held beside the non-nullable ContractTypeI3D above, and the
	/// two are not kept equal.
	/// </summary>
	public virtual Nullable<int> ContractType
	{
		get;
		set;
	}
	
	public virtual Nullable<int> Beschaffenheit
	{
		get;
		set;
	}
	
	public virtual Nullable<int> CostCenterI3D
	{
		get;
		set;
	}
	
	/// <summary>
	/// Formatting is stored as nullable ints (FontColor, Color, FontStyle, FontSize, Expanded,
	/// Visible and Indent) next to the FontName string, and none has a default here.
	/// </summary>
	public virtual Nullable<int> FontColor
	{
		get;
		set;
	}
	
	public virtual Nullable<int> Expanded
	{
		get;
		set;
	}
	
	public virtual Nullable<int> Visible
	{
		get;
		set;
	}
	
	public virtual Nullable<int> Indent
	{
		get;
		set;
	}
	
	public virtual Nullable<int> PartsListI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<int> Import
	{
		get;
		set;
	}
	
	public virtual Nullable<int> OriginNo
	{
		get;
		set;
	}
	
	public virtual Nullable<int> GutAbholArt
	{
		get;
		set;
	}
	
	public virtual Nullable<int> GutAbholNr
	{
		get;
		set;
	}
	
	public virtual Nullable<int> Color
	{
		get;
		set;
	}
	
	public virtual Nullable<int> FontStyle
	{
		get;
		set;
	}
	
	public virtual Nullable<int> FontSize
	{
		get;
		set;
	}
	
	public virtual Nullable<int> Kind
	{
		get;
		set;
	}
	
	public virtual Nullable<int> BlockID
	{
		get;
		set;
	}
	
	public virtual Nullable<int> DebitEntry
	{
		get;
		set;
	}
	
	/// <summary>
	/// Origin, OriginI3D, OriginKind and OriginNo are nullable ints, and OriginPurchase further
	/// down is a nullable double.
	/// </summary>
	public virtual Nullable<int> Origin
	{
		get;
		set;
	}
	
	public virtual Nullable<int> OriginI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<int> OriginKind
	{
		get;
		set;
	}
	
	public virtual Nullable<System.DateTime> DeliveryDate
	{
		get;
		set;
	}
	
	public virtual Nullable<System.DateTime> NotificationDate
	{
		get;
		set;
	}
	
	/// <summary>
	/// Quantity and all the prices and sums below are nullable doubles, not decimals, so mixing
	/// them with decimal amounts needs a null check and then an explicit conversion.
	/// </summary>
	public virtual Nullable<double> Quantity
	{
		get;
		set;
	}
	
	public virtual Nullable<double> PurchasePrice
	{
		get;
		set;
	}
	
	public virtual Nullable<double> SalesPriceCalculation
	{
		get;
		set;
	}
	
	public virtual Nullable<double> Discount
	{
		get;
		set;
	}
	
	/// <summary>
	/// SumCalculation and SumPrint are stored, not computed, and nothing here keeps them equal to
	/// Quantity times a price.
	/// </summary>
	public virtual Nullable<double> SumCalculation
	{
		get;
		set;
	}
	
	public virtual Nullable<double> SalesPricePrint
	{
		get;
		set;
	}
	
	public virtual Nullable<double> StkStaffelpreis
	{
		get;
		set;
	}
	
	public virtual Nullable<double> VKKalkStaffelpreis
	{
		get;
		set;
	}
	
	public virtual Nullable<double> EVK
	{
		get;
		set;
	}
	
	public virtual Nullable<double> EVP
	{
		get;
		set;
	}
	
	public virtual Nullable<double> ListPrice
	{
		get;
		set;
	}
	
	public virtual Nullable<double> VKBasisWert
	{
		get;
		set;
	}
	
	public virtual Nullable<double> BSWidth
	{
		get;
		set;
	}
	
	public virtual Nullable<double> BSHeight
	{
		get;
		set;
	}
	
	public virtual Nullable<double> BSWeight
	{
		get;
		set;
	}
	
	public virtual Nullable<double> BSWeightPerPiece
	{
		get;
		set;
	}
	
	public virtual Nullable<double> StkStorno
	{
		get;
		set;
	}
	
	public virtual Nullable<double> SummeKalkStorno
	{
		get;
		set;
	}
	
	public virtual Nullable<double> NetWeightPer
	{
		get;
		set;
	}
	
	public virtual Nullable<double> GrossWeightPer
	{
		get;
		set;
	}
	
	public virtual Nullable<double> SpezGewichtPro
	{
		get;
		set;
	}
	
	public virtual Nullable<double> QuantityPer
	{
		get;
		set;
	}
	
	public virtual Nullable<double> OriginPurchase
	{
		get;
		set;
	}
	
	public virtual Nullable<double> BSLength
	{
		get;
		set;
	}
	
	public virtual Nullable<double> SumPrint
	{
		get;
		set;
	}
	
	public virtual Nullable<double> VATRate
	{
		get;
		set;
	}
	
	public virtual Nullable<double> numGutAbhol
	{
		get;
		set;
	}
	
	public virtual Nullable<double> LengthPer
	{
		get;
		set;
	}
	
	public virtual Nullable<double> WidthPer
	{
		get;
		set;
	}
	
	public virtual Nullable<double> HeightPer
	{
		get;
		set;
	}
}
