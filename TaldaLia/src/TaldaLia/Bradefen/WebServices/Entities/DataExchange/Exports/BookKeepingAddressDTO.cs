/*
 * Carries one bookkeeping address record for the export data exchange: its kind and numbers,
 * contact and tax data, postal address, bank details and export flags. Every property is a data
 * member, so the data-contract serializer sends all of them over the service boundary. One bank's
 * fields sit flat on the object, and BankAccounts holds a list of bank account objects beside
 * them; nothing in this class ties the two together.
 */
using System;
using System.Collections.Generic;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Accounting;
using Bradefen.Interfaces.DataExchange.BookKeeping;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.Accounting;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
	[DataContract]
	public class BookKeepingAddressDTO : BaseDTO
	{
		/// <summary>
		/// Starts BankAccounts as an empty list, so code that builds an instance with new can add
		/// accounts without a null check. The data-contract serializer does not run this
		/// constructor, so a deserialized instance holds whatever list the message carried, or null
		/// if it carried none.
		/// </summary>
		public BookKeepingAddressDTO()
		{
			BankAccounts = new List<BankAccountDTO>();
		}

		[DataMember]
		public BookKeepingAddressKind AddressKind { get; set; }

		[DataMember]
		public int AddressNumber { get; set; }

		[DataMember]
		public int? BranchI3D { get; set; }

		[DataMember]
		public string BookKeepingNumber { get; set; }

		[DataMember]
		public string OwnNumberByAddress { get; set; }

		[DataMember]
		public bool IsBookKeepingNumberFromBranch { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string Matchcode { get; set; }

		[DataMember]
		public string Phone { get; set; }

		[DataMember]
		public string Telefax { get; set; }

		[DataMember]
		public string EMail { get; set; }

		[DataMember]
		public string Website { get; set; }

		[DataMember]
		public string SalesTaxIdentificationNumber { get; set; }

		[DataMember]
		public string TaxNumber { get; set; }

		[DataMember]
		public DateTime CreatedDate { get; set; }

		[DataMember]
		public string Bank { get; set; }

		[DataMember]
		public string BankCode { get; set; }

		[DataMember]
		public string BankAccountNumber { get; set; }

		[DataMember]
		public string BankCountry { get; set; }

		[DataMember]
		public string BankCountryCode { get; set; }

		[DataMember]
		public string BankCity { get; set; }

		[DataMember]
		public string BankStreet { get; set; }

		[DataMember]
		public string BankIBAN { get; set; }

		[DataMember]
		public string BankBIC { get; set; }

		[DataMember]
		public BankAccountPaymentType BankPaymentKind { get; set; }

		[DataMember]
		public int BankNumber { get; set; }

		[DataMember]
		public decimal Limit { get; set; }

		/// <summary>
		/// Nullable, unlike CreatedDate, which always carries a value and is DateTime.MinValue if
		/// never set.
		/// </summary>
		[DataMember]
		public DateTime? LastInvoiceAt { get; set; }

		[DataMember]
		public string PaymentType { get; set; }

		[DataMember]
		public string Department { get; set; }

		[DataMember]
		public string Street { get; set; }

		[DataMember]
		public string Zip { get; set; }

		[DataMember]
		public string PostOfficeBox { get; set; }

		[DataMember]
		public string City { get; set; }

		[DataMember]
		public string Comment { get; set; }

		[DataMember]
		public string CountryCode { get; set; }

		[DataMember]
		public string CountryName { get; set; }

		[DataMember]
		public bool IsEUMember { get; set; }

		[DataMember]
		public string CurrencyISO { get; set; }

		[DataMember]
		public bool IsExported { get; set; }

		[DataMember]
		public bool IsSepaActive { get; set; }

		[DataMember]
		public int SepaKind { get; set; }

		[DataMember]
		public string CollectiveAccount { get; set; }

		[DataMember]
		public IList<BankAccountDTO> BankAccounts { get; set; }
	}
}
