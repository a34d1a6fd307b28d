/*
 * Names one configurable grid with a ProductType number and an active flag;
 * AssetManagementGridColumnDTO rows point to it through GridI3D.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementGridDTO : BaseDTO
    {
        [DataMember]
        public string GridName { get; set; }
        [DataMember]
        public int ProductType { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
    }
}
