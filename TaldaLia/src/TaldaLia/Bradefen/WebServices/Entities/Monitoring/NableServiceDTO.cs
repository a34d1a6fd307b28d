using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Resources.Attributes;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
	/// <summary>
	/// 	Information about a NableService.
	/// </summary>
	[DataContract]
	[xmlUrl("nableservices/{I3D?}", Group = "Monitoring")]
	public class NableServiceDTO : BaseDTO
	{
		/// <summary>
		/// 	Name of the NableService.
		/// </summary>
		[DataMember]
		public virtual string Name { get; set; }

		/// <summary>
		/// 	Determines whether the NableService is custom.
		/// </summary>
		[DataMember]
		public virtual bool IsCustom { get; set; }

		/// <summary>
		/// 	Determines whether the NableService is active.
		/// </summary>
		[DataMember]
		public virtual bool IsActive { get; set; }

	}
}
