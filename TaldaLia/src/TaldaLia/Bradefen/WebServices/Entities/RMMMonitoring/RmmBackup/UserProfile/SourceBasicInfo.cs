using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
	[DataContract]
	public class SourceBasicInfo
	{
		[DataMember]
		public string Description { get; set; }

		/// <summary>
		/// Only 32 bits: at most 2,147,483,647, about 2 GiB if counted in bytes, unlike the long in
		/// SizeMeasurement.
		/// </summary>
		[DataMember]
		public int Size { get; set; }

		/// <summary>
		/// A map from the UUID of the destination to the overriding retention policy for this source.
		/// Destinations without overrides are unmapped
		/// </summary>
		[DataMember]
		public Dictionary<string, RetentionPolicy> OverrideDestinationRetention { get; set; }
	}
}
