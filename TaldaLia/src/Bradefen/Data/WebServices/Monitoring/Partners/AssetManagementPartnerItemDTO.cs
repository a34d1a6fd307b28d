/*
 * References one asset of a partner. ObjectKind says which kind of object ObjectI3D points to.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.Partners
{
    [DataContract]
    public class AssetManagementPartnerItemDTO : BaseDTO
    {
        [DataMember]
        public int ObjectI3D { get; set; }
        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }
    }
}
