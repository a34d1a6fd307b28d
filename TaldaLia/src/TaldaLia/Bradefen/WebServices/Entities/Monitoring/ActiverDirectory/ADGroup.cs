/*
 * Holds the remaining AD contracts: group nesting and user membership links, replication
 * connections, sites with subnets, site links and domain trusts. The two link types derive from
 * BaseLongDTO and use Int64 group keys. The others derive from BaseDTO and refer to their forest,
 * site or domain by Int32 keys.
 */
using System;
using System.Collections.Generic;


using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.ActiverDirectory
{
    [DataContract()]
    public class AssetManagementADGroupToGroupDTO : BaseLongDTO
    {
        /// <summary>
        /// Each row is one parent-child edge between two groups, so a group nested in several
        /// parents takes one row per parent.
        /// </summary>
        [DataMember()]
        public Int64 ParentGroupI3D { get; set; }

        [DataMember()]
        public Int64 ChildGroupI3D { get; set; }
    }

    [DataContract()]
    public class AssetManagementADReplicationDTO : BaseDTO
    {
        [DataMember()]
        public Int32 ForestI3D { get; set; }

        [DataMember()]
        public String SourceServer { get; set; }

        [DataMember()]
        public String DestinationServer { get; set; }

        [DataMember()]
        public String Name { get; set; }

        [DataMember()]
        public Boolean DataCompressionEnabled { get; set; }

        [DataMember()]
        public Boolean Enabled { get; set; }

        /// <summary>
        /// Nullable, unlike the Boolean flags above, so a replication can lack an interval or a
        /// transport type.
        /// </summary>
        [DataMember()]
        public Int32? ReplicationMinutes { get; set; }

        [DataMember()]
        public ADSiteLinkTransportType? TransportType { get; set; }
    }

    [DataContract()]
    public class AssetManagementADSiteDTO : BaseDTO
    {
        [DataMember()]
        public Int32 ForestI3D { get; set; }

        [DataMember()]
        public String SiteName { get; set; }

        [DataMember()]
        public String BridgeHeadServerName { get; set; }

        /// <summary>
        /// Subnets nest under the site, and each subnet also stores the site key in ADSiteI3D.
        /// </summary>
        [DataMember()]
        public List<AssetManagementADSiteSubnetDTO> Subnets { get; set; }
    }

    [DataContract()]
    public class AssetManagementADSiteLinkDTO : BaseDTO
    {
        [DataMember()]
        public Int32 ForestI3D { get; set; }

        [DataMember()]
        public String Name { get; set; }

        /// <summary>
        /// Every setting from here on is nullable, so a site link may report any subset of cost,
        /// flags, interval and transport.
        /// </summary>
        [DataMember()]
        public Int32? Cost { get; set; }

        [DataMember()]
        public Boolean? DataCompressionEnabled { get; set; }

        [DataMember()]
        public Boolean? NotificationEnabled { get; set; }

        [DataMember()]
        public Boolean? ReciprocalReplicationEnabled { get; set; }

        [DataMember()]
        public TimeSpan? ReplicationInterval { get; set; }

        [DataMember()]
        public ADSiteLinkTransportType? TransportType { get; set; }

        /// <summary>
        /// Holds the linked sites as one string, not as a list of site DTOs.
        /// </summary>
        [DataMember()]
        public String Sites { get; set; }
    }

    [DataContract()]
    public class AssetManagementADSiteSubnetDTO : BaseDTO
    {
        [DataMember()]
        public Int32 ADSiteI3D { get; set; }

        [DataMember()]
        public String Subnetz { get; set; }
    }

    [DataContract()]
    public class AssetManagementADTrustDTO : BaseDTO
    {
        [DataMember()]
        public Int32 ADDomainI3D { get; set; }

        /// <summary>
        /// The two domains are plain name strings, and the trust's kind and direction come from the
        /// two enums below.
        /// </summary>
        [DataMember()]
        public String Domain1 { get; set; }

        [DataMember()]
        public String Domain2 { get; set; }

        [DataMember()]
        public ADTrustKind Type { get; set; }

        [DataMember()]
        public AdTrustDirection TrustDirection { get; set; }
    }

    [DataContract()]
    public class AssetManagementADUserToGroupDTO : BaseLongDTO
    {
        /// <summary>
        /// GroupI3D is Int64 to match the group keys, while UserI3D stays Int32.
        /// </summary>
        [DataMember()]
        public Int64 GroupI3D { get; set; }

        [DataMember()]
        public Int32 UserI3D { get; set; }
    }
}
