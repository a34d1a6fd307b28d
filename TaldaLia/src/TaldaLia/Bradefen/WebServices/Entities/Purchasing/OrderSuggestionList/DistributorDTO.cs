using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Purchasing.OrderSuggestionList
{
	/// <summary>
	/// Represents data transfer object for a supplier
	/// </summary>
	[DataContract]
	public class DistributorDTO : BaseDTO
	{
		/// <summary>
		/// Supplier's key
		/// </summary>
		[DataMember]
		public Int32 DistributorI3D
		{
			get;
			set;
		}

		/// <summary>
		/// Supplier name
		/// </summary>
		[DataMember]
		public String Distributor
		{
			get;
			set;
		}

		/// <summary>
		/// Freight cost for orders below the FreeAmount
		/// </summary>
		[DataMember]
		public Decimal Cargo
		{
			// The four values with a Directly suffix repeat the four plain values for direct
			// shipping. Each freight amount pairs with its free-freight threshold, and each
			// surcharge with its minimum value.
			get;
			set;
		}

		/// <summary>
		/// Value of order above which no freight is charged
		/// </summary>
		[DataMember]
		public Decimal CargoFree
		{
			// Freight is charged only when the order value is below this threshold.
			get;
			set;
		}

		/// <summary>
		/// Minimum order value to waive the minimum order value surcharge
		/// </summary>
		[DataMember]
		public Decimal MinBookingValue
		{
			// The surcharge in MinBookingSurcharge applies only when the order value is below this
			// value.
			get;
			set;
		}

		/// <summary>
		/// Minimum order value surcharge
		/// </summary>
		[DataMember]
		public Decimal MinBookingSurcharge
		{
			get;
			set;
		}

		/// <summary>
		/// Freight cost for directly shipping orders below the directly freight free amount
		/// </summary>
		[DataMember]
		public Decimal CargoDirectly
		{
			get;
			set;
		}

		/// <summary>
		/// Value of order above which no freight is charged for directly shipping
		/// </summary>
		[DataMember]
		public Decimal CargoFreeDirectly
		{
			get;
			set;
		}

		/// <summary>
		/// Minimum order value, if the cost for minimum order value surcharge is set to zero for directly shipping orders
		/// </summary>
		[DataMember]
		public Decimal MinBookingValueDirectly
		{
			get;
			set;
		}

		/// <summary>
		/// Surcharge for the minimum order value for directly shipping orders
		/// </summary>
		[DataMember]
		public Decimal MinBookingSurchargeDirectly
		{
			get;
			set;
		}

		/// <summary>
		/// EGIS-supplier number (for TFI Scope)
		/// </summary>
		[DataMember]
		public String EGISDistriNumber
		{
			get;
			set;
		}

		/// <summary>
		/// ITScope supplier number (for update)
		/// </summary>
		[DataMember]
		public String ITScopeDistriNumber
		{
			get;
			set;
		}

		/// <summary>
		/// Login name for online ordering
		/// </summary>
		[DataMember]
		public String EOrderUser
		{
			// These login values travel as plain DataMember strings in every serialized
			// DistributorDTO.
			get;
			set;
		}

		/// <summary>
		/// Login password for online ordering
		/// </summary>
		[DataMember]
		public String EOrderPass
		{
			get;
			set;
		}

		/// <summary>
		/// Online delivery date (- date format, according to suppliers predefined date)
		/// </summary>
		[DataMember]
		public Int32 EDI1
		{
			// This is an int code, not a date.
			get;
			set;
		}
	}
}
