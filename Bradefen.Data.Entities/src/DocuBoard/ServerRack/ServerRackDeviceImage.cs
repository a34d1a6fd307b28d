/*
 * Front and rear images plus a slot height for a device or SNMP entry.
 */
namespace Bradefen.Data.Entities.DocuBoard.ServerRack
{
	public class ServerRackDeviceImage : BaseEntity
	{
		public int DeviceI3d { get; set; }
		public int SnmpI3d { get; set; }
		public byte[] Image { get; set; }
		public byte[] ImageRear { get; set; }
		public int SlotHeight { get; set; }
	}
}
