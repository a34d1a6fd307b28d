using Bradefen.Data.WebServices.Mail.Templates;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.WebReceipt;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.Documents.ReceiptComment
{

	/// <summary>
	/// Returned after a web receipt is accepted.
	/// </summary>
	[DataContract]
	public class AcceptWebReceiptResultDTO
	{
		#region Fields

		[DataMember]
		public string Token { get; set; }

		/// <summary>
		/// Nullable, so "no mail attempted" (null) stays distinct from a failed send (false).
		/// </summary>
		[DataMember]
		public bool? OrderConfirmationMailSuccessfullySend { get; set; }
		#endregion
	}

	/// <summary>
	/// Request shape for a new log line. It omits CreatedAt and CreatedByEmployeeI3D, which appear
	/// only on ReceiptPdfDocumentLogDTO.
	/// </summary>
	[DataContract]
	public class CreateReceiptPdfDocumentLogRequest
	{
		#region Fields

		[DataMember]
		public int ReceiptPdfDocumentI3D { get; set; }

		[DataMember]
		public ReceiptPdfDocumentLogKind Kind { get; set; }

		[DataMember]
		public string Message { get; set; }
		#endregion
	}

	/// <summary>
	/// The members carry DataMember, but the class has no DataContract attribute. Check how it
	/// serializes before renaming members.
	/// </summary>
	public class ReceiptCommentDTO : BaseDTO
	{
		#region Fields

		/// <summary>
		/// Gets or sets the kind of the receipt.
		/// </summary>
		[DataMember]
		public BradefenObjectKindNumeric KindOfReceipt
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the I3D of the receipt.
		/// </summary>
		[DataMember]
		public int ReceiptI3D
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the timestamp.
		/// </summary>
		[DataMember]
		public DateTime TimeStamp
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the comment.
		/// </summary>
		[DataMember]
		public string Comment
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the status of the customer.
		/// </summary>
		[DataMember]
		public int Status
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets if the comment is from the employee.
		/// </summary>
		[DataMember]
		public bool IsOwnerComment
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets, if the logged in employees should receive the comment via email.
		/// </summary>
		[DataMember]
		public bool SendMail
		{
			get;
			set;
		}

		/// <summary>
		/// Holds the id of the owning shared receipt document. Note the plural spelling compared
		/// with ReceiptPdfDocumentI3D elsewhere.
		/// </summary>
		[DataMember]
		public int ReceiptPdfDocumentsI3D { get; set; }

		/// <summary>
		/// Gets or set the DisplayName of the owner of this receipt comment
		/// </summary>
		[DataMember]
		public string OwnerDisplayName { get; set; }

		/// <summary>
		/// Gets or set the I3D of the owner of this receipt comment
		/// </summary>
		[DataMember]
		public int? OwnerI3D { get; set; }
		#endregion
	}

	/// <summary>
	/// Pairs a shared document with the mail template used to send it, so both arrive in one call.
	/// </summary>
	[DataContract]
	public class ReceiptPdfDocumentContainer
	{
		#region Fields

		[DataMember]
		public ReceiptPdfDocumentDTO ReceiptPdfDocument { get; set; }

		[DataMember]
		public MailTemplateDTO MailTemplate { get; set; }
		#endregion
	}

	[DataContract]
	public class ReceiptPdfDocumentDTO : BaseDTO
	{
		#region Fields

		[DataMember]
		public int ObjectI3D { get; set; }

		[DataMember]
		public BradefenObjectKindNumeric ObjectKind { get; set; }

		/// <summary>
		/// The access token that identifies the shared receipt to outside viewers.
		/// </summary>
		[DataMember]
		public string ReceiptAccessToken { get; set; }

		[DataMember]
		public int EmployeeI3D { get; set; }

		[DataMember]
		public string MailAddress { get; set; }

		[DataMember]
		public string FirstName { get; set; }

		[DataMember]
		public string LastName { get; set; }

		[DataMember]
		public bool AllowChangeQuantity { get; set; }

		[DataMember]
		public bool AllowChangeReceiptItemArticlePositionKind { get; set; }

		[DataMember]
		public bool AllowAcceptReceipt { get; set; }

		[DataMember]
		public WebReceiptState WebReceiptState { get; set; }

		[DataMember]
		public bool ShareDocument { get; set; }

		/// <summary>
		/// May be null or empty. Its element type is ReceiptCommentDTO, so that class's
		/// serialization also shapes this message.
		/// </summary>
		[DataMember]
		public IList<ReceiptCommentDTO> Comments { get; set; }

		/// <summary>
		/// Stays null until the document has been viewed.
		/// </summary>
		[DataMember]
		public DateTime? DateOfFirstViewing { get; set; }

		[DataMember]
		public bool AllowAcceptReceiptWithoutSignature { get; set; }
		#endregion
	}

	[DataContract]
	public class ReceiptPdfDocumentLogDTO : BaseDTO
	{
		#region Fields

		[DataMember]
		public int ReceiptPdfDocumentI3D { get; set; }

		[DataMember]
		public ReceiptPdfDocumentLogKind Kind { get; set; }

		[DataMember]
		public string Message { get; set; }

		[DataMember]
		public DateTime CreatedAt { get; set; }

		[DataMember]
		public int CreatedByEmployeeI3D { get; set; }
		#endregion
	}

	/// <summary>
	/// Both criteria are optional. A null Kind leaves the kind unrestricted.
	/// </summary>
	[DataContract]
	public class ReceiptPdfDocumentLogFilter
	{
		#region Fields

		[DataMember]
		public int[] ReceiptPdfDocumentI3Ds { get; set; }

		[DataMember]
		public ReceiptPdfDocumentLogKind? Kind { get; set; }
		#endregion
	}
}
