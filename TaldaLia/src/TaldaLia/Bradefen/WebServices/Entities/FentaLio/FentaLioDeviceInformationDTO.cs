/*
 * Links one device, by its I3D, to the identifier Falcon uses for that device.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.FentaLio
{
    public class FentaLioDeviceInformationDTO : BaseDTO
    {
        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public string FalconDeviceIdentifier { get; set; }
    }
}
