using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Documents;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces.Administration.Documents;
using Bradefen.Interfaces.Administration.Documents.SepaContracts;

namespace Bradefen.Data.WebServices.Administration.Documents.SepaContracts
{
	/// <summary>
	/// 
	/// </summary>
	public class SepaContractDTO : BaseDTO
	{
		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int CustomerI3D { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int BankAccountI3D { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public SepaContractState State { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DeclineReason { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		public byte[] WordDocument { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		public Nullable<int> DocumentI3D { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		public string Name { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 ContactI3D { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Int32? AlternativeEmailContactI3D { get; set; }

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
		public bool TestMode { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		public string TestModeMailAddress { get; set; }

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
	}

	/// <summary>
	/// 
	/// </summary>
	public class SepaContractSettings
	{
		/// <summary>
		/// 
		/// </summary>
		public string SboUrl { get; set; }

		/// <summary>
		/// 
		/// </summary>
		public string SboExplanationText { get; set; }

		/// <summary>
		/// 
		/// </summary>
		public Nullable<Int32> DefaultUserForContracts { get; set; }

		/// <summary>
		/// 
		/// </summary>
		public Nullable<Int32> ChiefExecutiveOfficerDepartmentI3D { get; set; }

		/// <summary>
		/// 
		/// </summary>
		public string DeclinedSepaContractSubject { get; set; }

		/// <summary>
		/// 
		/// </summary>
		public string DeclinedSepaContractBody { get; set; }

		/// <summary>
		/// 
		/// </summary>
		public string AcceptedSepaContractSubject { get; set; }

		/// <summary>
		/// 
		/// </summary>
		public string AcceptedSepaContractBody { get; set; }

		/// <summary>
		/// 
		/// </summary>
		public string AcceptedSepaContractSubjectForContractCreator { get; set; }

		/// <summary>
		/// 
		/// </summary>
		public string AcceptedSepaContractBodyForContractCreator { get; set; }

	}

	/// <summary>
	/// 
	/// </summary>
	public class SepaContractTemplateDTO : BaseDTO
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
	}
}
