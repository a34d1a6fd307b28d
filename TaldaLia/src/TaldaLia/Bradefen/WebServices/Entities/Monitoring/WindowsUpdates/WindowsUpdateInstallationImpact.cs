/*
 * Three installation-impact levels for Windows updates; with DataContract and EnumMember, values
 * go over the wire by member name.
 */
using System.Runtime.Serialization;


namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates
{
	[DataContractAttribute]
	public enum WindowsUpdateInstallationImpact
	{
		[EnumMemberAttribute]
		iiNormal = 0,
		[EnumMemberAttribute]
		iiMinor = 1,
		[EnumMemberAttribute]
		iiRequiresExclusiveHandling = 2,
	}

}
