using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces;

namespace Bradefen.Data.WebServices.Administration.Documents.Dsgvo
{
	/// <summary>
	/// 
	/// </summary>
	[DataContract]
	public class OnlinePdfDocumentDTO : BaseDTO
	{
		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int ObjectI3D { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public BradefenObjectKindNumeric ObjectKind { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Guid { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public byte[] PdfDocument { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Description { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ExpectedSignature { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DateTime? ExpirationDate { get; set; }
	}
}
