/*
 * Models an AD forest as nested data contracts. A forest holds lists of sites, site links,
 * replications and domains. Each domain holds its trusts and domain controllers. Child types also
 * store their parent's key in ForestI3D or ADDomainI3D alongside this nesting.
 */
using System;
using System.Collections.Generic;


using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.ActiverDirectory
{
    [DataContract()]
    public class AssetManagementADDomainControllerDTO : BaseDTO
    {
        [DataMember()]
        public Int32 ADDomainI3D { get; set; }

        [DataMember()]
        public String SiteName { get; set; }

        [DataMember()]
        public String ServerName { get; set; }

        [DataMember()]
        public String ServerOS { get; set; }
    }

    [DataContract()]
    public class AssetManagementADDomainDTO : BaseDTO
    {
        [DataMember()]
        public Int32 ForestI3D { get; set; }


        [DataMember()]
        public String Name { get; set; }


        [DataMember()]
        public String NetBiosName { get; set; }


        /// <summary>
        /// DomainMode here and ForestMode on the forest are non-nullable enums, so an unset value
        /// is the enum's default.
        /// </summary>
        [DataMember()]
        public ADDomainMode DomainMode { get; set; }


        [DataMember()]
        public List<AssetManagementADTrustDTO> Trusts { get; set; }


        [DataMember()]
        public List<AssetManagementADDomainControllerDTO> DomainControllers { get; set; }
    }

    [DataContract()]
    public class AssetManagementADForestDTO : BaseDTO
    {
        [DataMember()]
        public String ForestName { get; set; }


        [DataMember()]
        public ADForestMode ForestMode { get; set; }

        [DataMember()]
        public List<AssetManagementADSiteDTO> Sites { get; set; }


        [DataMember()]
        public List<AssetManagementADSiteLinkDTO> SiteLinks { get; set; }


        [DataMember()]
        public List<AssetManagementADReplicationDTO> Replications { get; set; }


        [DataMember()]
        public List<AssetManagementADDomainDTO> Domains { get; set; }
    }
}
