/*
 * Carries a device model as a data contract: its name plus the category and manufacturer it points
 * to by I3D value.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementModelDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public virtual int CategoryI3D { get; set; }

        [DataMember]
        public virtual int ManufacturerI3D { get; set; }
    }
}
