/*
 * Images for a rack device, Image and ImageRear as byte arrays, plus the number of slots it takes,
 * keyed by DeviceI3d and SnmpI3d.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ServerRack
{
    [DataContract()]
    public class ServerRackDeviceImageDTO : BaseDTO
    {
        [DataMember()]
        public int DeviceI3d { get; set; }

        [DataMember()]
        public int SnmpI3d { get; set; }

        [DataMember()]
        public byte[] Image { get; set; }

        [DataMember()]
        public byte[] ImageRear { get; set; }

        [DataMember()]
        public int SlotHeight { get; set; }
    }
}
