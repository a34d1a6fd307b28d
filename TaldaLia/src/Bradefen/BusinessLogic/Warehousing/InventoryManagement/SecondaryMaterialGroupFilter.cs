/*
 * Criteria for secondary material groups by id, MaterialId, text, state and markups state; every
 * member is nullable or a string and starts null.
 */
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Warehousing.InventoryManagement
{
	[DataContract]
	public class SecondaryMaterialGroupFilter
	{
		[DataMember]
		public int? I3D { get; set; }

		[DataMember]
		public int? MaterialId { get; set; }

		[DataMember]
		public string Text { get; set; }

		[DataMember]
		public int? State { get; set; }

		[DataMember]
		public int? MaterialMarkupsState { get; set; }

		public SecondaryMaterialGroupFilter()
		{
		}
	}
}
