/*
 * Retention setting made of an integer mode and a list of ranges.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
	[DataContract]
	public class RetentionPolicy
	{
		[DataMember]
		public int Mode { get; set; }

		[DataMember]
		public List<RetentionRange> Ranges { get; set; }
	}
}
