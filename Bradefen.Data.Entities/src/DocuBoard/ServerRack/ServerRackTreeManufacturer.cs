/*
 * The middle tree level, linked to a category by CategoryI3D.
 */
namespace Bradefen.Data.Entities.DocuBoard.ServerRack
{
	public class ServerRackTreeManufacturer : BaseEntity
	{
		public int CategoryI3D { get; set; }
		public string Name { get; set; }
	}
}
