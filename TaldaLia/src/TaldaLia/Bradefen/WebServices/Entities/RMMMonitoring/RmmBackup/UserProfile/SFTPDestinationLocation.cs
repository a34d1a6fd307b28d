using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
	/// <summary>
	/// Link of the destination chain between the Azure and the S3 fields, so that the flat
	/// DestinationLocation carries every destination kind's members.
	/// </summary>
	[DataContract]
	public class SFTPDestinationLocation : AzureDestinationLocation
	{
	}
}
