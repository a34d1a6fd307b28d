/*
 * Describes one position of a customer booking and derives its prices on each read rather than
 * storing them. NetPrice comes from the base price, the owner's currency factor, the rebate and
 * the precision via CalculationUtils. The net total, tax and gross then build on it in that chain.
 * The tax also depends on the owner's VAT setting and the serialized IsTaxRoundingActive flag, so
 * Owner must be set before any price is read.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.DataExchange.BookKeeping;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
	/// <summary>
	/// This Data Transfer Object represents an object of type 'BookKeepingExportCustomerBookingPosData'.
	/// </summary>
	[DataContractAttribute(Name="BookKeepingExportCustomerBookingPosData")]
	public class BookKeepingExportCustomerBookingPosDataDTO 
	{	
		/// <summary>
		/// Not serialized, so it is null after deserialization until assigned. TaxRate tolerates a
		/// null owner, but NetPrice dereferences it directly.
		/// </summary>
		[IgnoreDataMember]
		public BookKeepingExportCustomerBookingDataDTO Owner
		{
			get;
			set;
		}
		
		[DataMember(Name="KopfI3D", Order=1)]
		public System.Int32 KopfI3D
		{
			get;
			set;
		}
		
		[DataMember(Name="Type", Order=2)]
		public System.Int32 Type
		{
			get;
			set;
		}
		
		[DataMember(Name="Position", Order=3)]
		public System.Int32 Position
		{
			get;
			set;
		}
		
		[DataMember(Name="Quantity", Order=4)]
		public System.Double Quantity
		{
			get;
			set;
		}
		
		[DataMember(Name="DeliveryDate", Order=5)]
		public System.DateTime DeliveryDate
		{
			get;
			set;
		}
		
		[DataMember(Name="Text", Order=6)]
		public System.String Text
		{
			get;
			set;
		}
		
		[DataMember(Name="RevenueAccount", Order=7)]
		public System.Int32 RevenueAccount
		{
			get;
			set;
		}
		
		[DataMember(Name="CostCentreNumber", Order=8)]
		public System.String CostCentreNumber
		{
			get;
			set;
		}
		
		[DataMember(Name="CostCentreName", Order=9)]
		public System.String CostCentreName
		{
			get;
			set;
		}
		
		[DataMember(Name="BasePrice", Order=10)]
		public System.Double BasePrice
		{
			get;
			set;
		}
		
		[DataMember(Name="Rabate", Order=11)]
		public System.Double Rabate
		{
			get;
			set;
		}
		
		[DataMember(Name="VATCode", Order=12)]
		public System.String VATCode
		{
			get;
			set;
		}

		private double _TaxRate;

		[DataMember(Name="TaxRate", Order=13)]
		public System.Double TaxRate
		{
			get
			{
				// A null owner counts as not VAT-exclusive. With an exclusive owner the getter
				// reads 0 while _TaxRate keeps its value, so serialization also writes 0 for
				// TaxRate.
				if( Owner?.ExclusiveOfVAT ?? false )
				{
					return 0;
				}
				else
				{
					return _TaxRate;
				}
			}
			set
			{
				_TaxRate = value;
			}
		}
		
		[DataMember(Name="TaxValidFrom", Order=14)]
		public System.DateTime TaxValidFrom
		{
			get;
			set;
		}
		
		[DataMember(Name="TaxAccount", Order=15)]
		public System.Int32 TaxAccount
		{
			get;
			set;
		}
		
		[DataMember(Name="Precision", Order=16)]
		public System.Int32 Precision
		{
			get;
			set;
		}
		
		[IgnoreDataMember]
		public double NetPrice
		{
			get
			{
				return CalculationUtils.CalculateNetPrice( BasePrice, Owner.CurrencyFactor, Rabate, Precision );
			}
		}
		
		[IgnoreDataMember]
		public double NetTotalPrice
		{
			get
			{
				return CalculationUtils.CalculateTotalPrice( NetPrice, Quantity );
			}
		}
		
		[IgnoreDataMember]
		public double TaxTotalPrice
		{
			get
			{
				// The serialized flag picks the rounding or the non-rounding tax calculation; both
				// work on the net total and the effective rate.
				if( IsTaxRoundingActive )
				{
					return CalculationUtils.CalculateTaxTotalPrice( NetTotalPrice, TaxRate );
				}
				else
				{
					return CalculationUtils.CalculateTaxTotalPriceWithoutRound( NetTotalPrice, TaxRate );
				}
			}
		}
		
		[IgnoreDataMember]
		public double GrossTotalPrice
		{
			get
			{
				// Both operands recompute their chains, so the net total is computed twice on each
				// read.
				return ( NetTotalPrice + TaxTotalPrice );
			}
		}
		
		private bool _isTaxRoundingActive;

		[DataMember(Name="IsTaxRoundingActive", Order=17)]
		public bool IsTaxRoundingActive
		{
			get
			{
				return _isTaxRoundingActive;			
			}
			set
			{
				_isTaxRoundingActive = value;
			}
		}

		#region Constructor

		public BookKeepingExportCustomerBookingPosDataDTO()
		{
			// The serializer does not run this constructor, but the field default it gets then is
			// also false.
			_isTaxRoundingActive = false;
		}

		#endregion
	}
}
