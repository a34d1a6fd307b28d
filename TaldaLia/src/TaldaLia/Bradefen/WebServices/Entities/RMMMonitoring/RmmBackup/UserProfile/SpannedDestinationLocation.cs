/*
 * Destination made of a list of span targets plus a flag for using static slots.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
	[DataContract]
	public class SpannedDestinationLocation
	{
		[DataMember]
		public List<DestinationLocation> SpanTargets { get; set; }

		[DataMember]
		public bool SpanUseStaticSlots { get; set; }
	}
}
