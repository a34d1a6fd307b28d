namespace Bradefen.Data.Entities.DocuBoard
{
	/// <summary>
	/// A network or documentation diagram of a customer; written here after AssetManagementDiagramDTO (the first commit
	/// holds the DTO, not the entity).
	/// </summary>
	public class AssetManagementDiagram : BaseEntity
	{
		public virtual int CustomerI3D { get; set; }

		public virtual string Name { get; set; }

		public virtual string Description { get; set; }

		public virtual string DiagramData { get; set; }
	}

	/// <summary>
	/// A preview image of a diagram, in two sizes; written here after AssetManagementDiagramPreviewDTO.
	/// </summary>
	public class AssetManagementDiagramPreview : BaseEntity
	{
		public virtual int DiagramI3D { get; set; }

		public virtual string Name { get; set; }

		public virtual byte[] Image { get; set; }

		public virtual byte[] ImageSmall { get; set; }
	}
}
