/*
 * Chooses how a report page is sized: fit, actual size or custom scale; members are sent by name.
 */
using System.Runtime.Serialization;


namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine
{
	[DataContractAttribute]
	public enum PageSizeKinds
	{
		[EnumMemberAttribute]
		Fit = 0,
		[EnumMemberAttribute]
		ActualSize = 1,
		[EnumMemberAttribute]
		CustomScale = 2
	}

}
