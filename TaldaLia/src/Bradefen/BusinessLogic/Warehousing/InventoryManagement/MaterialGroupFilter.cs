/*
 * Criteria for material groups by id, MaterialGroupID, name and state, with separate nullable
 * states for secondary groups, markups and secondary markups. BlanketMaterialGroup is bool?, so it
 * can ask for either value or neither.
 */
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Warehousing.InventoryManagement
{
	[DataContract]
	public class MaterialGroupFilter
	{
		[DataMember]
		public int? I3D { get; set; }

		[DataMember]
		public int? MaterialGroupID { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public int? State { get; set; }

		[DataMember]
		public int? SecondaryMaterialGroupsState { get; set; }

		[DataMember]
		public int? MaterialMarkupsState { get; set; }

		[DataMember]
		public int? SecondaryMaterialMarkupsState { get; set; }

		[DataMember]
		public bool? BlanketMaterialGroup { get; set; }

		public MaterialGroupFilter()
		{
		}
	}
}
