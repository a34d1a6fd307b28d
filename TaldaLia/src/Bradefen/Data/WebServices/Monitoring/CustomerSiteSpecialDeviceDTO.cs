/*
 * Assigns a role to one device of a customer and can narrow it to a single site.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces.DocuBoard.Device;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class CustomerSiteSpecialDeviceDTO : BaseDTO
    {
        /// <summary>
        /// CustomerI3D and DeviceI3D are required ints that default to 0, while CustomerSiteI3D may
        /// be null.
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public CustomerSiteSpecialDeviceRole Role { get; set; }
    }
}
