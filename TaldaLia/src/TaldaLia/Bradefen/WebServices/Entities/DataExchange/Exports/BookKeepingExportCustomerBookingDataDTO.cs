/*
 * Holds one customer booking for bookkeeping export, with header, customer and address data plus
 * its positions, and turns those positions into per-account splits. GetItemSplitThroughAccount
 * groups Items by revenue account, tax rate and VAT code, subtotals each group per cost centre and
 * rounds the tax to cents. It then lets BookKeepingExportPriceHelper push any cent difference
 * against a per-rate rounded target back into the tax amounts. GrossAmountThroughAcountSplit
 * reruns that whole computation on every read. Items must be non-null and each position's Owner
 * must point here before splitting, because position prices read the owner's currency factor.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;
using Bradefen.Interfaces.DataExchange.BookKeeping;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
	/// <summary>
	/// This Data Transfer Object represents an object of type 'BookKeepingExportCustomerBookingData'.
	/// </summary>
	[DataContractAttribute(Name="BookKeepingExportCustomerBookingData")]
	public class BookKeepingExportCustomerBookingDataDTO 
		: BaseDTO
	{	
		/// <summary>
		/// Not part of the contract, so after deserialization it is false until the receiving side
		/// assigns it. When true, the split's target gross is rounded to a multiple of 0.05.
		/// </summary>
		[IgnoreDataMember]
		public bool CommercialRoundCHSetting
		{
			get;
			set;
		}
		
		[DataMember(Name="Type", Order=1)]
		public System.Int32 Type
		{
			get;
			set;
		}
		
		[DataMember(Name="Number", Order=2)]
		public System.Int32 Number
		{
			get;
			set;
		}
		
		[DataMember(Name="DueDate", Order=3)]
		public System.DateTime DueDate
		{
			get;
			set;
		}
		
		[DataMember(Name="Date", Order=4)]
		public System.DateTime Date
		{
			get;
			set;
		}
		
		[DataMember(Name="ExclusiveOfVAT", Order=5)]
		public bool ExclusiveOfVAT
		{
			get;
			set;
		}
		
		[DataMember(Name="CurrencyISOCode", Order=6)]
		public System.String CurrencyISOCode
		{
			get;
			set;
		}
		
		[DataMember(Name="PaymentTypeNumber", Order=7)]
		public System.String PaymentTypeNumber
		{
			get;
			set;
		}
		
		[DataMember(Name="PaymentConditionsText", Order=8)]
		public System.String PaymentConditionsText
		{
			get;
			set;
		}
		
		[DataMember(Name="TaxNumber", Order=9)]
		public System.String TaxNumber
		{
			get;
			set;
		}
		
		[DataMember(Name="CashAsset", Order=10)]
		public System.Boolean CashAsset
		{
			get;
			set;
		}
		
		[DataMember(Name="CurrencyString", Order=11)]
		public System.String CurrencyString
		{
			get;
			set;
		}
		
		[DataMember(Name="CurrencyFactor", Order=12)]
		public System.Double CurrencyFactor
		{
			get;
			set;
		}
		
		[DataMember(Name="Country", Order=13)]
		public System.String Country
		{
			get;
			set;
		}
		
		[DataMember(Name="Skonto1OffDay", Order=14)]
		public System.Int32 Skonto1OffDay
		{
			get;
			set;
		}
		
		[DataMember(Name="Skonto1Percent", Order=15)]
		public System.Double Skonto1Percent
		{
			get;
			set;
		}
		
		[DataMember(Name="Skonto2OffDay", Order=16)]
		public System.Int32 Skonto2OffDay
		{
			get;
			set;
		}
		
		[DataMember(Name="Skonto2Percent", Order=17)]
		public System.Double Skonto2Percent
		{
			get;
			set;
		}
		
		[DataMember(Name="Skonto3OffDay", Order=18)]
		public System.Double Skonto3OffDay
		{
			get;
			set;
		}
		
		[DataMember(Name="DuePlusDays", Order=19)]
		public System.Int32 DuePlusDays
		{
			get;
			set;
		}
		
		[DataMember(Name="Version", Order=20)]
		public System.Int32 Version
		{
			get;
			set;
		}
		
		[DataMember(Name="CollectiveAccount", Order=21)]
		public System.String CollectiveAccount
		{
			get;
			set;
		}
		
		[DataMember(Name="Status", Order=22)]
		public System.Int32 Status
		{
			get;
			set;
		}
		
		[DataMember(Name="LastChangedBy", Order=23)]
		public System.String LastChangedBy
		{
			get;
			set;
		}
		
		[DataMember(Name="CurrentUser", Order=24)]
		public System.String CurrentUser
		{
			get;
			set;
		}
		
		[DataMember(Name="CustomerNumber", Order=25)]
		public System.Int32 CustomerNumber
		{
			get;
			set;
		}
		
		[DataMember(Name="CustomerBookKeepingNumber", Order=26)]
		public System.String CustomerBookKeepingNumber
		{
			get;
			set;
		}
		
		[DataMember(Name="CustomerName", Order=27)]
		public System.String CustomerName
		{
			get;
			set;
		}
		
		[DataMember(Name="AddressStreet", Order=28)]
		public System.String AddressStreet
		{
			get;
			set;
		}
		
		[DataMember(Name="AddressPostOfficeBox", Order=29)]
		public System.String AddressPostOfficeBox
		{
			get;
			set;
		}
		
		[DataMember(Name="AddressZip", Order=30)]
		public System.String AddressZip
		{
			get;
			set;
		}
		
		[DataMember(Name="AddressCity", Order=31)]
		public System.String AddressCity
		{
			get;
			set;
		}
		
		[DataMember(Name="ContactPhone", Order=32)]
		public System.String ContactPhone
		{
			get;
			set;
		}
		
		[DataMember(Name="ContactTelefax", Order=33)]
		public System.String ContactTelefax
		{
			get;
			set;
		}
		
		[DataMember(Name="ContactEMail", Order=34)]
		public System.String ContactEMail
		{
			get;
			set;
		}
		
		[DataMember(Name="CustomerWebSite", Order=35)]
		public System.String CustomerWebSite
		{
			get;
			set;
		}
		
		[DataMember(Name="ESRCode", Order=36)]
		public System.String ESRCode
		{
			get;
			set;
		}
		
		[DataMember(Name="Items", Order=37)]
		public List<BookKeepingExportCustomerBookingPosDataDTO> Items
		{
			get;
			set;
		}
		
		/// <summary>
		/// Each read builds a fresh split list, so the rounding and cent correction are redone each
		/// time. The result is net plus tax summed over the corrected splits.
		/// </summary>
		[IgnoreDataMember]
		public decimal GrossAmountThroughAcountSplit
		{
			get
			{
				decimal sum = 0;

				foreach( BookKeepingExportAccountSplitDTO item in GetItemSplitThroughAccount() )
				{
					sum += item.Amount + item.TaxAmount;
				}

				return sum;
			}
		}
		
		public IList<BookKeepingExportAccountSplitDTO> GetItemSplitThroughAccount()
		{
			IList<BookKeepingExportAccountSplitDTO> lstItems = new List<BookKeepingExportAccountSplitDTO>();

			BookKeepingExportAccountSplitDTO account;
			BookKeepingExportAccountSplitCostCentreDTO costCentre;
			bool isCostCentreEmpty;

			foreach( BookKeepingExportCustomerBookingPosDataDTO item in Items )
			{
				// Tax rates count as equal within 1e-7 to absorb double-to-decimal noise, so 19
				// and 19.00000000001 share a group. An owner with ExclusiveOfVAT makes every
				// position report rate 0.
				account = lstItems.FirstOrDefault( f => f.Account == item.RevenueAccount && Math.Abs( f.TaxRate - ( decimal )item.TaxRate ) < ( decimal )0.0000001 && f.TaxId == item.VATCode );

				if( account == null )
				{
					account = new BookKeepingExportAccountSplitDTO();

					account.Account = item.RevenueAccount;
					account.TaxRate = ( decimal )item.TaxRate;
					account.TaxId = item.VATCode;
					account.TaxAccount = item.TaxAccount;

					lstItems.Add( account );
				}
				// Net and tax are summed unrounded here; rounding only happens after every
				// position has been added.
				account.Amount += ( decimal )item.NetTotalPrice;
				account.TaxAmount += ( decimal )item.TaxTotalPrice;

				// A null, blank or "0" cost-centre number goes into one shared bucket keyed by the
				// empty string.
				if( !string.IsNullOrWhiteSpace( item.CostCentreNumber ) && item.CostCentreNumber != "0" )
				{
					costCentre = account.CostCentres.FirstOrDefault( f => f.CostCentre == item.CostCentreNumber );

					isCostCentreEmpty = false;
				}
				else
				{
					costCentre = account.CostCentres.FirstOrDefault( f => f.CostCentre == string.Empty );

					isCostCentreEmpty = true;
				}

				// The first position seen for a cost-centre number fixes its name, so later
				// positions with the same number but another name keep that first name.
				if( costCentre == null )
				{
					costCentre = new BookKeepingExportAccountSplitCostCentreDTO();

					if( isCostCentreEmpty )
					{
						costCentre.CostCentre = string.Empty;
						costCentre.CostCentreKind = string.Empty;
					}
					else
					{
						costCentre.CostCentre = item.CostCentreNumber;
						costCentre.CostCentreKind = item.CostCentreName;
					}

					account.CostCentres.Add( costCentre );
				}
				costCentre.Amount += ( decimal )item.NetTotalPrice;
				costCentre.TaxAmount += ( decimal )item.TaxTotalPrice;
			}

			// Taken before any rounding of the splits. The helper sums each split's GrossAmount
			// per tax rate and rounds each rate total to cents, giving the total the rounded
			// splits are corrected towards.
			decimal rawGrossAmount = BookKeepingExportPriceHelper.GetRawGrossAmount( lstItems );

			if( CommercialRoundCHSetting )
			{
				// Rounds to the nearest 0.05 with halves away from zero. For example, 10.02 is
				// 200.4 steps, so 200 and 10.00, while 10.025 is 200.5 steps, so 201 and 10.05.
				rawGrossAmount = ( Math.Round( rawGrossAmount / ( decimal )0.05, 0, MidpointRounding.AwayFromZero ) ) * ( decimal )0.05;
			}

			decimal roundedGrossAmount = 0;

			foreach( BookKeepingExportAccountSplitDTO accountSplit in lstItems )
			{
				foreach( BookKeepingExportAccountSplitCostCentreDTO splitCostCentre in accountSplit.CostCentres )
				{
					// Bucket tax is rounded to cents first, so an account rebuilt from its buckets
					// below already holds cents.
					splitCostCentre.TaxAmount = Math.Round( splitCostCentre.TaxAmount, 2, MidpointRounding.AwayFromZero );
				}

				// A lone no-cost-centre bucket is dropped, so the account exports without
				// cost-centre lines and its own tax sum is rounded. Otherwise net and tax are
				// rebuilt from the buckets, making the tax a sum of per-bucket rounded cents. A
				// mix of real buckets and the empty one keeps the empty one.
				if( accountSplit.CostCentres.Count == 1 && accountSplit.CostCentres.First().CostCentre == string.Empty )
				{
					accountSplit.CostCentres.Remove( accountSplit.CostCentres.First() );

					accountSplit.TaxAmount = Math.Round( accountSplit.TaxAmount, 2, MidpointRounding.AwayFromZero );
				}
				else
				{
					accountSplit.Amount = accountSplit.CostCentres.Sum( f => f.Amount );
					accountSplit.TaxAmount = accountSplit.CostCentres.Sum( f => f.TaxAmount );
				}

				roundedGrossAmount += accountSplit.Amount + accountSplit.TaxAmount;
			}

			// Moves the remaining difference in single cents onto splits with nonzero tax. For
			// example, a target of 119.01 against a rounded 119.00 adds 0.01 to the first such
			// split's TaxAmount.
			BookKeepingExportPriceHelper.FixDifferenceBetweenRawAndRoundedGrossAmount( rawGrossAmount, roundedGrossAmount, lstItems );

			return lstItems;
		}

		public BookKeepingExportCustomerBookingDataDTO() : base()
		{
		}
	}
}
