/*
 * Places one item in a rack at PositionX and PositionY, taking SlotHeight slots.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.DocuBoard.ServerRack
{
	public class ServerRackItem : BaseEntity
	{
		public int ServerRackI3D { get; set; }
		public int? DeviceI3D { get; set; }
		/// <summary>
		/// DeviceI3D and DeviceKind are both nullable, so an item can exist with no linked device.
		/// </summary>
		public BradefenObjectKindNumeric? DeviceKind { get; set; }
		public string Name { get; set; }
		public int PositionX { get; set; }
		public int PositionY { get; set; }
		public int SlotHeight { get; set; }
		public byte[] Image { get; set; }
		public byte[] ImageRear { get; set; }
	}
}
