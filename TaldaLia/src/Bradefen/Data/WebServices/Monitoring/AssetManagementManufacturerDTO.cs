/*
 * Serializable record holding only a manufacturer name, on top of whatever BaseDTO supplies.
 */
using Bradefen.Interfaces.Monitoring.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementManufacturerDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }
    }
}
