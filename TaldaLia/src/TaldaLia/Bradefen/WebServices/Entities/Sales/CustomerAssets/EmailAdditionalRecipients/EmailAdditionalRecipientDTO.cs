using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.EmailAdditionalRecipients
{
	/// <summary>
	/// Data Transfer Object for Email Additional Recipient
	/// </summary>
	[DataContract]
	public class EmailAdditionalRecipientDTO : BaseDTO
	{
		/// <summary>
		/// Gets or sets the EmailRecipientKind
		/// </summary>
		[DataMember] public EmailRecipientKind EmailRecipientKind { get; set; }

		/// <summary>
		/// Gets or sets the ObjectI3D
		/// </summary>
		[DataMember] public int? ObjectI3D { get; set; }

		/// <summary>
		/// Gets or sets a List of To Email Recipients
		/// </summary>
		[DataMember] public List<string> To { get; set; }

		/// <summary>
		/// Gets or sets a List of cc Email Recipients
		/// </summary>
		[DataMember] public List<string> CC { get; set; }

		/// <summary>
		/// Gets or sets a List of bcc Email Recipients
		/// </summary>
		[DataMember] public List<string> BCC { get; set; }

	}
}
