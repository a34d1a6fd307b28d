/*
 * Carries the notification users for one object, which is identified by its ID together with its
 * numeric object kind.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using TaldaLia.Bradefen.WebServices.Entities.Notifications;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdateNotificationUsersFromObjectRequest
	{
		[DataMember]
		public IList<NotificationUserDTO> Users { get; set; }

		[DataMember]
		public int ObjectI3D { get; set; }

		[DataMember]
		public BradefenObjectKindNumeric ObjectKind { get; set; }
	}
}
