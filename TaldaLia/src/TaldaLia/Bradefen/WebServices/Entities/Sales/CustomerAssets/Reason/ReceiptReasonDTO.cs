using System.Runtime.Serialization;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Reason
{
	/// <summary>
	/// DataTransferObject for Receipt-Reasons
	/// </summary>
	[DataContract]
	public class ReceiptReasonDTO : BaseDTO
	{
		/// <summary>
		/// Is the Reason mandatory?
		/// </summary>
		[DataMember] public bool IsMandatory { get; set; }

		/// <summary>
		/// Status of the Receipt
		/// </summary>
		[DataMember] public int Status { get; set; }

		/// <summary>
		/// Type of the Receipt
		/// </summary>
		[DataMember] public BradefenObjectKindNumeric AssetType { get; set; }

		/// <summary>
		/// Reason as text
		/// </summary>
		[DataMember] public string ReasonText { get; set; }
	}
}
