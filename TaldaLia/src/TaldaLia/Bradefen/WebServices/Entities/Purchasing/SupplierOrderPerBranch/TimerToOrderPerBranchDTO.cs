using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Purchasing.SupplierOrderPerBranch
{
	/// <summary>
	/// Represents data transfer object for data needed in SupplierOrderPerBranch object for a single timer entry
	/// </summary>
	[DataContract]
	public class TimerToOrderPerBranchDTO
	{
		/// <summary>
		/// Ticket branch's machine number
		/// </summary>
		[DataMember]
		public Int32 TicketBranchID
		{
			// These three IDs come in pairs with their name fields below: TicketBranchID alone,
			// TimerBranchID with TimerBranch, OrderBranchID with OrderBranch. The ticket, timer
			// and order can each belong to a different branch.
			get;
			set;
		}

		/// <summary>
		/// Actual ticket number
		/// </summary>
		[DataMember]
		public Int32 TicketNumber
		{
			get;
			set;
		}

		/// <summary>
		/// Timer ID
		/// </summary>
		[DataMember]
		public Int32 TimerI3D
		{
			get;
			set;
		}

		/// <summary>
		/// Timer's branch machine number
		/// </summary>
		[DataMember]
		public Int32 TimerBranchID
		{
			get;
			set;
		}

		/// <summary>
		/// Timer's branch name
		/// </summary>
		[DataMember]
		public String TimerBranch
		{
			get;
			set;
		}

		/// <summary>
		/// Timer paersonal name
		/// </summary>
		[DataMember]
		public String TimerPersonal
		{
			get;
			set;
		}

		/// <summary>
		/// Timer's date
		/// </summary>
		[DataMember]
		public DateTime TimerDate
		{
			get;
			set;
		}

		/// <summary>
		/// Sales price per AE
		/// </summary>
		[DataMember]
		public decimal PriceAE
		{
			// This is a price per AE, not per hour. Price converts it to an hourly price using
			// AESec.
			get;
			set;
		}

		/// <summary>
		/// Supplier order's number
		/// </summary>
		[DataMember]
		public Int32 OrderNumber
		{
			get;
			set;
		}

		/// <summary>
		/// Supplier order's date
		/// </summary>
		[DataMember]
		public DateTime OrderDate
		{
			get;
			set;
		}

		/// <summary>
		/// Machine number of order's branch
		/// </summary>
		[DataMember]
		public Int32 OrderBranchID
		{
			get;
			set;
		}

		/// <summary>
		/// Dname of order's branch
		/// </summary>
		[DataMember]
		public String OrderBranch
		{
			get;
			set;
		}

		/// <summary>
		/// Export date
		/// </summary>
		[DataMember]
		public DateTime? ExportDate
		{
			// This is nullable, unlike TimerDate and OrderDate. A null value means the entry has
			// no export date.
			get;
			set;
		}

		/// <summary>
		/// Customer's name
		/// </summary>
		[DataMember]
		public String Customer
		{
			get;
			set;
		}

		/// <summary>
		/// Article code
		/// </summary>
		[DataMember]
		public String ArticleCode
		{
			get;
			set;
		}

		/// <summary>
		/// Rounding method
		/// 0, 3 and others : round to 2 decimal places, 1 : round up, 2 : round down
		/// </summary>
		public Int32 AWRound
		{
			// This property, QuantitySec and AESec have no DataMember attribute, so they are not
			// serialized. After a WCF round trip they arrive as 0 on the receiving side. The
			// derived values must therefore be read where these three are set.
			get;
			set;
		}

		/// <summary>
		/// Quantity in seconds
		/// </summary>
		public Int32 QuantitySec
		{
			get;
			set;
		}

		/// <summary>
		/// AE in seconds
		/// </summary>
		public Int32 AESec
		{
			// Price, QuantityAE and Quantity all divide by this value. If it is 0, reading Price
			// or SummeNetto throws DivideByZeroException.
			get;
			set;
		}

		/// <summary>
		/// This is the number of AE units the timer covers, rounded as AWRound selects. Only
		/// Quantity uses it, and only for AWRound 1 or 2.
		/// </summary>
		private decimal QuantityAE
		{
			get
			{
				// The constructed decimal is 1.0, which forces a decimal division before rounding.
				// Example: QuantitySec 1000 and AESec 900 give 1.1111…
				decimal oresult = new decimal( 10, 0, 0, false, 1 ) * ( decimal )QuantitySec / ( decimal )AESec;

				switch ( AWRound )
				{
					case 0:
					case 3:
						// Decimal.Round without a MidpointRounding argument rounds to even, so
						// 0.125 becomes 0.12, not 0.13.
						oresult = Decimal.Round( oresult, 2 );
						break;

					case 1:
						// Ceiling charges a started AE unit in full. With 1000 s and an AE of 900
						// s, 1.11 becomes 2.
						oresult = Decimal.Ceiling( oresult );
						break;

					case 2:
						// Floor drops a partly used AE unit. With 1000 s and an AE of 900 s, 1.11
						// becomes 1.
						oresult = Decimal.Floor( oresult );
						break;

					// The default branch matches cases 0 and 3. Any other AWRound value rounds to
					// 2 places.
					default:
						oresult = Decimal.Round( oresult, 2 );
						break;
				}

				return oresult;
			}
		}

		/// <summary>
		/// Get price
		/// </summary>
		public decimal Price
		{
			// This turns the per-AE price into an hourly price. Example: PriceAE 10 with AESec 900
			// gives 10 * 3600 / 900 = 40.00.
			get { return System.Decimal.Round( PriceAE * new decimal( 3600 ) / AESec, 2 ); }
		}

		/// <summary>
		/// Get quantity
		/// </summary>
		public decimal Quantity
		{
			get
			{
				// Only round-up and round-down work in whole AE units. Here the hours are
				// recomputed from the rounded AE count. Example: 2 AE * 900 s / 3600 = 0.5 hours.
				if ( ( ( AWRound == 1 ) || ( AWRound == 2 ) ) )
				{
					return ( ( QuantityAE * AESec ) / new decimal( 3600 ) );
				}

				// For all other rounding modes, the quantity is the raw hours and is left
				// unrounded here. Example: 1000 s / 3600 = 0.2777…
				return ( new decimal( 10, 0, 0, false, 1 ) * QuantitySec ) / new decimal( 3600 );
			}
		}

		/// <summary>
		/// Calculate SummeNetto
		/// NetAmount = price * quantity;
		/// </summary>
		public decimal SummeNetto
		{
			// Quantity is rounded to 2 places before multiplying, then the product is rounded
			// again. Example: 0.28 * 40.00 = 11.20 with default rounding. With round-up it is 0.5
			// * 40.00 = 20.00.
			get { return System.Decimal.Round( System.Decimal.Round( Quantity, 2 ) * Price, 2 ); }
		}
	}
}
