/*
 * Leaf of the rack template tree: a named template under a manufacturer, with UsedSlots and the
 * same Image and ImageRear byte arrays a ServerRackItemDTO carries.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ServerRack
{
    [DataContract()]
    public class ServerRackTreeTemplateDTO : BaseDTO
    {
        [DataMember()]
        public int ManufacturerI3D { get; set; }

        [DataMember()]
        public string Name { get; set; }

        [DataMember()]
        public int UsedSlots { get; set; }

        [DataMember()]
        public byte[] Image { get; set; }

        [DataMember()]
        public byte[] ImageRear { get; set; }

    }
}
