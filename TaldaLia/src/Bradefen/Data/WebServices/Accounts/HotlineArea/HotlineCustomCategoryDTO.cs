/*
 * Defines a custom hotline category: name, image bytes and an active flag, plus connection
 * settings in RDP, TV and SSH groups. Ports are held as strings, so this class checks no numeric
 * range.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Accounts.HotlineArea
{
	[DataContract]
	public class HotlineCustomCategoryDTO : BaseDTO
	{
		[DataMember]
		public bool IsActive { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public byte[] Image { get; set; }

		/// <summary>
		/// RDP and SSH each have their own VPN-required flag; the TV group has none.
		/// </summary>
		[DataMember]
		public bool RDPVPNRequired { get; set; }

		[DataMember]
		public string RDPHost { get; set; }

		[DataMember]
		public string RDPPort { get; set; }

		[DataMember]
		public string RDPDomain { get; set; }

		[DataMember]
		public string RDPUsername { get; set; }

		[DataMember]
		public string RDPPassword { get; set; }

		[DataMember]
		public string TVPath { get; set; }

		[DataMember]
		public string TVID { get; set; }

		[DataMember]
		public string TVPassword { get; set; }

		[DataMember]
		public bool SSHVPNRequired { get; set; }

		[DataMember]
		public string SSHHost { get; set; }

		[DataMember]
		public string SSHPort { get; set; }

		[DataMember]
		public string SSHUsername { get; set; }

		[DataMember]
		public string SSHPassword { get; set; }
	}
}
