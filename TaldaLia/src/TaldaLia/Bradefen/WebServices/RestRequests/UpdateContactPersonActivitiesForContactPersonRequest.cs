/*
 * Carries a list of contact person activities together with the old reference ID of the contact
 * person they belong to.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ContactPersonActivities;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdateContactPersonActivitiesForContactPersonRequest
	{
		[DataMember]
		public int ContactPersonOldReferenceI3D { get; set; }

		[DataMember]
		public List<ContactPersonActivityDTO> ContactActivites { get; set; }
	}
}
