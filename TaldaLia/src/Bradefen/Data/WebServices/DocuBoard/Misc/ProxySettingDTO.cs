/*
 * Carries proxy settings for transfer: an address, a port held as text, a local-bypass flag, a
 * default-credentials flag, and an explicit domain, user name and password.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard.Misc
{
	[DataContract]
	public class ProxySettingDTO : BaseDTO
	{
		[DataMember]
		public string Url { get; set; }
		[DataMember]
		public string Port { get; set; }
		[DataMember]
		public bool BypassOnLocal { get; set; }
		[DataMember]
		public bool UseDefaultCredentials { get; set; }
		[DataMember]
		public string Domain { get; set; }
		[DataMember]
		public string Username { get; set; }
		[DataMember]
		public string Password { get; set; }
	}
}
