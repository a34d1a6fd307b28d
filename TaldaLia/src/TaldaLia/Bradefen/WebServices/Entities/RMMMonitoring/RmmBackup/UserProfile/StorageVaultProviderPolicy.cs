/*
 * Pairs a restriction flag with the integer provider list named for the restricted case.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
	[DataContract]
	public class StorageVaultProviderPolicy
	{
		[DataMember]
		public bool ShouldRestrictProviderList { get; set; }

		[DataMember]
		public List<int> AllowedProvidersWhenRestricted { get; set; }
	}
}
