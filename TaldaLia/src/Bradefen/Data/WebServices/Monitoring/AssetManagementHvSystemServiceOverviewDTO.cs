/*
 * Flat data contract holding an HV system service's ElementName and DeviceName, with no child
 * lists. AssetManagementHyperVCheckDTO embeds it in its HvSystemServiceOverview member.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementHvSystemServiceOverviewDTO : BaseDTO
    {
        [DataMember]
        public string ElementName { get; set; }

        [DataMember]
        public string DeviceName { get; set; }
    }
}
