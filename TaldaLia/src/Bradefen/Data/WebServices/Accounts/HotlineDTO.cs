/*
 * Holds one hotline access record for a customer and a creditor: description, user name, password,
 * subnet, IP, dial-in, link and comment as strings, plus an int Status. Both keys are non-nullable
 * ints, so an unset one reads 0.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Accounts
{
	[DataContract]
	public class HotlineDTO : BaseDTO
	{
		[DataMember]
		public int CustomerI3D { get; set; }

		[DataMember]
		public int CreditorI3D { get; set; }

		[DataMember]
		public string ShortDescription { get; set; }

		[DataMember]
		public string UserName { get; set; }

		[DataMember]
		public string Password { get; set; }

		[DataMember]
		public string Subnet { get; set; }

		[DataMember]
		public string IP { get; set; }

		[DataMember]
		public string DialIn { get; set; }

		[DataMember]
		public string Comment { get; set; }

		[DataMember]
		public int Status { get; set; }

		[DataMember]
		public string Link { get; set; }
	}
}
