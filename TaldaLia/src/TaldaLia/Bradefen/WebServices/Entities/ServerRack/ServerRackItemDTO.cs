/*
 * Places one item in a rack: ServerRackI3D names the rack, PositionX and PositionY give its
 * location, and SlotHeight gives its size in slots.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.ServerRack
{
    [DataContract()]
    public class ServerRackItemDTO : BaseDTO
    {
        [DataMember()]
        public int ServerRackI3D { get; set; }

        /// <summary>
        /// DeviceI3D and DeviceKind are both nullable, so an item can sit in the rack with no
        /// linked device.
        /// </summary>
        [DataMember()]
        public int? DeviceI3D { get; set; }

        [DataMember()]
        public BradefenObjectKindNumeric? DeviceKind { get; set; }

        [DataMember()]
        public string Name { get; set; }

        [DataMember()]
        public int PositionX { get; set; }

        [DataMember()]
        public int PositionY { get; set; }

        [DataMember()]
        public int SlotHeight { get; set; }

        [DataMember()]
        public byte[] Image { get; set; }

        [DataMember()]
        public byte[] ImageRear { get; set; }
    }
}
