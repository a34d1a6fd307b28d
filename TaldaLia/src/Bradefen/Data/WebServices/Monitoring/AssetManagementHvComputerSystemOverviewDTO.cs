/*
 * Single-field data contract that sends an HV computer system's ElementName without any of the
 * child lists that AssetManagementHVComputerSystemDTO carries.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementHvComputerSystemOverviewDTO : BaseDTO
    {
        [DataMember]
        public string ElementName { get; set; }
    }
}
