/*
 * Minimal data contract that names a check and whether it is active, keyed by CheckID on top of
 * the BaseDTO members.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
	[DataContract]
	public class AssetManagementCheckDTO : BaseDTO
    {
        [DataMember]
        public virtual int CheckID { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
    }
}
