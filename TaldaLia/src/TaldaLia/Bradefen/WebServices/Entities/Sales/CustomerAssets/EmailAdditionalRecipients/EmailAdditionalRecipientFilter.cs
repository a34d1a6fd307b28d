using System.Runtime.Serialization;
using Bradefen.Interfaces.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.EmailAdditionalRecipients
{
	/// <summary>
	/// Represents filter criteria for email additional recipients
	/// </summary>
	[DataContract]
	public class EmailAdditionalRecipientFilter
	{
		/// <summary>
		/// Kind of recipient filter (to, cc, bcc)
		/// </summary>
		[DataMember] public EmailRecipientKind? EmailRecipientKind { get; set; }

		/// <summary>
		/// Object filter based on ObjectI3D
		/// </summary>
		[DataMember] public int? ObjectI3D { get; set; }

		/// <summary>
		/// Filter recipients by 'To'
		/// </summary>
		[DataMember] public string To { get; set; }

		/// <summary>
		/// Filter recipients by 'CC'
		/// </summary>
		[DataMember] public string CC { get; set; }

		/// <summary>
		/// Filter recipients by 'BCC'
		/// </summary>
		[DataMember] public string BCC { get; set; }
	}
}
