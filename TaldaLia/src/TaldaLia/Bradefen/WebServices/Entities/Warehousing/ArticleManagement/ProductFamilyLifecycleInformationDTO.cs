/*
 * Holds one invoice-line record about an article (identifiers, license, expiration and invoice
 * dates, quantity and prices, customer account, barcode and adviser names) as a data contract for
 * a web service. It only carries values and has no logic or validation.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement
{
	/// <summary>
	/// Under DataContract, only members marked DataMember are serialized, so a new property without
	/// that attribute is left out of the transferred data.
	/// </summary>
	[DataContract]
	public class ProductFamilyLifecycleInformationDTO
	{
		[DataMember]
		public int RechPosI3D { get; set; }

		[DataMember]
		public int RechKopfI3D { get; set; }

		[DataMember]
		public DateTime LicenseDate { get; set; }

		[DataMember]
		public DateTime Datum { get; set; }

		/// <summary>
		/// Nullable, so a record may carry no article; the plain int identifiers default to 0
		/// instead.
		/// </summary>
		[DataMember]
		public int? ArticleI3D { get; set; }

		[DataMember]
		public string ArticleCode { get; set; }

		[DataMember]
		public string ManufacturerCode { get; set; }

		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public double Quantity { get; set; }

		[DataMember]
		public double Price { get; set; }

		/// <summary>
		/// Stored separately; nothing here computes it from Quantity and Price, so the sender
		/// supplies it.
		/// </summary>
		[DataMember]
		public double SumPrice { get; set; }

		/// <summary>
		/// DateTime is a value type, so an unset date arrives as DateTime.MinValue rather than
		/// null.
		/// </summary>
		[DataMember]
		public DateTime ExpirationDate { get; set; }

		[DataMember]
		public int AccountI3D { get; set; }

		[DataMember]
		public string AccountName { get; set; }

		[DataMember]
		public string Email { get; set; }

		[DataMember]
		public int InvoiceI3D { get; set; }

		[DataMember]
		public int InvoiceItemI3D { get; set; }

		[DataMember]
		public int InvoiceNumber { get; set; }

		[DataMember]
		public DateTime InvoiceDate { get; set; }

		[DataMember]
		public int BarcodeI3D { get; set; }

		[DataMember]
		public string Barcode { get; set; }

		[DataMember]
		public string Adviser1 { get; set; }

		[DataMember]
		public string Adviser2 { get; set; }

		[DataMember]
		public string Adviser3 { get; set; }

		[DataMember]
		public string Adviser4 { get; set; }

		[DataMember]
		public int? ProductFamilyI3D { get; set; }
	}
}
