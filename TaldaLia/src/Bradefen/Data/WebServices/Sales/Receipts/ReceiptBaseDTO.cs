/*
 * Abstract data contract holding the header fields that receipt DTOs share. These are number,
 * date, version, state, branch, currency, VAT mode, recipient address and contact details, and
 * creation and change audit fields. It derives from BaseDTO and adds no behaviour of its own.
 * ReceiptItemHelper can read and write these properties by name through its ReceiptBaseDTO
 * overloads.
 */
using System;
using System.Runtime.Serialization;

using TaldaLia.Bradefen.WebServices.Entities;

using Bradefen.Interfaces;
using Bradefen.Interfaces.Administration.Environment;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Data.WebServices.Sales.Receipts
{
	[DataContract()]
	public abstract class ReceiptBaseDTO : BaseDTO
	{
		#region data member properties
		
		[DataMember()] 
		public int Number { get; set; }

		[DataMember()] 
		public DateTime Date { get; set; }
		
		[DataMember()] 
		public int Version { get; set; }
		
		[DataMember()] 
		public ReceiptState State { get; set; }
		
		[DataMember()] 
		public int? EditorI3D { get; set; }
		
		[DataMember()] 
		public int? DirectoryI3D { get; set; }
		
		[DataMember()] 
		public int? BranchI3D { get; set; }
		
		/// <summary>
		/// Serialized as its own member beside BranchI3D, so the key and its origin travel
		/// together.
		/// </summary>
		[DataMember()] 
		public BranchOrigin BranchOrigin { get; set; }
		
		[DataMember()] 
		public int? CurrencyI3D { get; set; }
		
		/// <summary>
		/// Non-nullable, so a factor that was never set serializes as 0 rather than being omitted.
		/// </summary>
		[DataMember()] 
		public decimal CurrencyFactor { get; set; }
		
		[DataMember()] 
		public string CurrencyString { get; set; }
		
		[DataMember()] 
		public bool ExclusiveOfVAT { get; set; }
		
		[DataMember()] 
		public string Receiver { get; set; }
		
		[DataMember()] 
		public string Phone { get; set; }
		
		[DataMember()] 
		public string Fax { get; set; }
		
		[DataMember()] 
		public string Email { get; set; }
		
		[DataMember()] 
		public int? AddressI3D { get; set; }
		
		[DataMember()] 
		public int? ContactPersonI3D { get; set; }
		
		[DataMember()] 
		public string Street { get; set; }
		
		/// <summary>
		/// Flag kept separately from the PostOfficeBox text, so the text alone does not show
		/// whether a box is used.
		/// </summary>
		[DataMember()] 
		public bool HasPostOfficeBox { get; set; }
		
		[DataMember()] 
		public string PostOfficeBox { get; set; }
		
		[DataMember()] 
		public string Zip { get; set; }
		
		[DataMember()] 
		public string City { get; set; }
		
		[DataMember()] 
		public string ContactName { get; set; }
		
		[DataMember()] 
		public int? CountryI3D { get; set; }
		
		[DataMember()] 
		public int? CreatedByI3D { get; set; }
		
		/// <summary>
		/// Creation and change timestamps are nullable, unlike Date, so they can be absent.
		/// </summary>
		[DataMember()] 
		public DateTime? CreatedAt { get; set; }

		[DataMember()] 
		public string CreatedThroughApplicationVersion { get; set; }

		[DataMember()] 
		public int? ChangedByI3D { get; set; }
		
		[DataMember()] 
		public DateTime? ChangedAt { get; set; }

		[DataMember()] 
		public string ChangedThroughApplicationVersion { get; set; }

		[DataMember()] 
		public CreatedThroughApplication ChangedThroughApplication { get; set; }

		/// <summary>
		/// A Guid that is never set serializes as Guid.Empty.
		/// </summary>
		[DataMember()]
		public Guid ConcurrencyControlGuid { get; set; }

		[DataMember()]
		public BradefenObjectKindNumeric ReceiptKind { get; set; }

		#endregion

		/// <summary>
		/// Protected, so only derived receipt DTO classes can be constructed.
		/// </summary>
		protected ReceiptBaseDTO()
		{
		}
	}
}
