/*
 * A server rack belonging to a customer, with its name, rack type and two images held as raw byte
 * arrays: RackImage and RackRearImage.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.ServerRack;

namespace TaldaLia.Bradefen.WebServices.Entities.ServerRack
{
    [DataContract()]
    public class ServerRackDTO : BaseDTO
    {
        [DataMember()]
        public int CustomerI3D { get; set; }

        [DataMember()]
        public string Name { get; set; }

        [DataMember()]
        public ServerRackTypes Type { get; set; }

        [DataMember()]
        public byte[] RackImage { get; set; }

        [DataMember()]
        public byte[] RackRearImage { get; set; }
    }
}
