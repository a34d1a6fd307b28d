/*
 * S3 destination built on SFTPDestinationLocation, so it inherits that class's members and adds
 * server, TLS, key, bucket, subdirectory and signing fields.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
	[DataContract]
	public class S3DestinationLocation : SFTPDestinationLocation
	{
		[DataMember]
		public string S3Server { get; set; }

		[DataMember]
		public bool S3UsesTLS { get; set; }

		[DataMember]
		public string S3AccessKey { get; set; }

		[DataMember]
		public string S3SecretKey { get; set; }

		[DataMember]
		public string S3BucketName { get; set; }

		[DataMember]
		public string S3Subdir { get; set; }

		/// <summary>
		/// Independent of S3UsesTLS; each flag is set on its own.
		/// </summary>
		[DataMember]
		public bool S3UsesV2Signing { get; set; }
	}
}
