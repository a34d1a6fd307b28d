/*
 * Generic push request body whose property names are serialized as written, in lowercase, with a
 * typed data payload.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification
{
	[DataContract]
	public class MonNotificationExpoApiRestRequest<T>
	{
		[DataMember]
		public string to { get; set; }

		/// <summary>
		/// Getter-only: sound always yields "default" and cannot be set.
		/// </summary>
		[DataMember]
		public string sound
		{
			get
			{
				return "default";
			}
		}

		[DataMember]
		public string title { get; set; }

		[DataMember]
		public string body { get; set; }

		[DataMember]
		public string categoryId { get; set; }

		[DataMember]
		public string channelId { get; set; }

		/// <summary>
		/// Likewise fixed, always returning "high".
		/// </summary>
		[DataMember]
		public string priority
		{
			get
			{
				return "high";
			}
		}

		/// <summary>
		/// Payload of the caller's chosen type T, serialized under the name data.
		/// </summary>
		[DataMember]
		public T data { get; set; }
	}
}
