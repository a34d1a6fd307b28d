/*
 * Domain record for a customer, with an optional customer site, a last activity date and the
 * forests listed under it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Inventories
{
    using TaldaLia.Bradefen.WebServices.Entities;
    using TaldaLia.Bradefen.WebServices.Entities.Monitoring.ActiverDirectory;
    [DataContract]
    public partial class AssetManagementDomainDTO : BaseDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public int? CustomerSiteI3D { get; set; }
        [DataMember]
        public string DomainName { get; set; }
        [DataMember]
        public DateTime? LastActivityDate { get; set; }
        /// <summary>
        /// Declared as List rather than IList, unlike the other collections here, and null until
        /// assigned.
        /// </summary>
        [DataMember]
        public  List<AssetManagementADForestDTO> Forests { get; set; }
    }
}
