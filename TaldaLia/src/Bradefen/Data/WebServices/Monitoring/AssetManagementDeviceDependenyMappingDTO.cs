/*
 * Data contract recording a parent and child device I3D pair under one customer I3D for
 * serialization.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementDeviceDependenyMappingDTO : BaseDTO
    {
        [DataMember]
        public int? CustomerI3D { get; set; }
        /// <summary>
        /// Both device ends are nullable, so a mapping may carry only one side.
        /// </summary>
        [DataMember]
        public int? ParentDeviceI3D { get; set; }
        [DataMember]
        public int? ChildDeviceI3D { get; set; }
    }
}
