/*
 * A rack template under a manufacturer, with its slot count and images.
 */
namespace Bradefen.Data.Entities.DocuBoard.ServerRack
{
	public class ServerRackTreeTemplate : BaseEntity
	{
		public int ManufacturerI3D { get; set; }
		public string Name { get; set; }
		public int UsedSlots { get; set; }
		public byte[] Image { get; set; }
		public byte[] ImageRear { get; set; }
	}
}
