/*
 * Collects the administrator credentials, requested domain, and contact and company details needed
 * to create a backup account tied to an office account ID.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.RmmBackup
{
	[DataContract]
	public class CreateCometAccountRequest
	{
		[DataMember]
		public int OfficeAccountId { get; set; }

		[DataMember]
		public string AdminMailAddress { get; set; }

		[DataMember]
		public string AdminPassword { get; set; }

		[DataMember]
		public string RequestedDomain { get; set; }

		[DataMember]
		public string Salutation { get; set; }

		[DataMember]
		public string FirstName { get; set; }

		[DataMember]
		public string LastName { get; set; }

		[DataMember]
		public string CompanyName { get; set; }

		/// <summary>
		/// Company size and country are sent as integers, not text, and stay 0 when absent from the
		/// payload.
		/// </summary>
		[DataMember]
		public int CompanySize { get; set; }

		[DataMember]
		public string PhoneNumber { get; set; }

		[DataMember]
		public int Country { get; set; }
	}
}
