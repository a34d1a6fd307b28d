/*
 * Middle level of the rack template tree: a named manufacturer tied to its category by
 * CategoryI3D.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ServerRack
{
    [DataContract()]
    public class ServerRackTreeManufacturerDTO : BaseDTO
    {
        [DataMember()]
        public int CategoryI3D { get; set; }

        [DataMember()]
        public string Name { get; set; }

    }
}
