using System;
using Bradefen.Data.WebServices.Administration.Documents;
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.Documents.Dsgvo
{
	/// <summary>
	/// 
	/// </summary>
	[DataContract]
	public class OrderProcessingContractTemplateDTO : BaseDTO
	{
		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		public byte[] WordDocument { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public String Name { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 CreatedBy { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DateTime CreatedDate { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<Int32> ChangedBy { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<DateTime> ChangedDate { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		public string MailSubject { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		public string MailBody { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		public string AcceptMailSubject { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		public string AcceptMailBody { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		public string CreatorAcceptMailSubject { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		public string CreatorAcceptMailBody { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		public string DeclinedMailSubject { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		public string DeclinedMailBody { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		public bool UseOwnTemplateText { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		public string ContractNameForCustomerPdf { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		public string ContractNameForBradefenFiles { get; set; }

	}
}
