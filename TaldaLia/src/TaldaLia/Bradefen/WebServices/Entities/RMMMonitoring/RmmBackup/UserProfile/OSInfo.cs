/*
 * Operating system details held as three strings: version, distribution and build.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
	[DataContract]
	public class OSInfo
	{
		[DataMember]
		public string version { get; set; }

		[DataMember]
		public string distribution { get; set; }

		[DataMember]
		public string build { get; set; }
	}
}
