/*
 * Pairs a restriction flag with the list of engine-type strings named for the restricted case.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
	[DataContract]
	public class ProtectedItemEngineTypePolicy
	{
		[DataMember]
		public bool ShouldRestrictEngineTypeList { get; set; }

		[DataMember]
		public List<string> AllowedEngineTypeWhenRestricted { get; set; }
	}
}
