namespace Bradefen.Data.Entities.DocuBoard
{
	/// <summary>
	/// An organisational unit of a customer, to which AssetManagementOrgUnitToItem assigns objects; written here after
	/// AssetManagementOrgUnitDTO (the first commit holds the DTO and the link, not the unit).
	/// </summary>
	public class AssetManagementOrgUnit : BaseEntity
	{
		public virtual string Name { get; set; }

		public virtual string Description { get; set; }

		public virtual int CustomerI3D { get; set; }
	}
}
