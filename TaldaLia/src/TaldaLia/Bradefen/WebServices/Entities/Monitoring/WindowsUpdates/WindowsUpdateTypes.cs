/*
 * Separates software updates from driver updates; numbering starts at 1, so the default value 0
 * matches no member.
 */
using System.Runtime.Serialization;


namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates
{
	[DataContractAttribute]
	public enum WindowsUpdateTypes
	{
		[EnumMemberAttribute]
		utSoftware = 1,
		[EnumMemberAttribute]
		utDriver = 2,
	}

}
