/*
 * Describes applications installed on a device and a paged wrapper of results. The application
 * contract records name, publisher, version, licence fields, install date and uninstall data
 * against a DeviceI3D. The paging class carries one page of DeviceCountHelper results with Count,
 * CurrentPage and PageCount.
 */
using Bradefen.Data.WebServices.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Bradefen.Data.WebServices.Monitoring.Helper;
using TaldaLia.Bradefen;
using Bradefen.Data.Entities;


namespace Bradefen.Data.WebServices.Monitoring
{
    public class AssetManagementApplicationDTO : BaseLongDTO
    {
        [DataMember]
        public System.String DisplayName { get; set; }
        [DataMember]
        public System.String Publisher { get; set; }
        [DataMember]
        public System.Nullable<System.DateTime> InstallationDate { get; set; }
        [DataMember]
        public System.String Version { get; set; }
        [DataMember]
        public System.String LicenseKey { get; set; }
        [DataMember]
        public System.String LicenseType { get; set; }
        [DataMember]
        public System.Int32 EmergencyPlanCount { get; set; }

        [DataMember]
        public virtual System.String UninstallString { get; set; }
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public System.String IdentifyingNumber { get; set; }
        /// <summary>
        /// A plain bool, so an unknown bitness cannot be told apart from false.
        /// </summary>
        [DataMember]
        public bool Is64Bit { get; set; }
    
        

        public AssetManagementApplicationDTO()
        {
        }
    }
  
    /// <summary>
    /// Nothing here ties Count, CurrentPage and PageCount to each other or to the length of Result.
    /// Whoever fills the object sets all four, and Result is null until assigned.
    /// </summary>
    public class AssetManagementApplicationsThroughPagingDTO
    {
        public int Count { get; set; }

        public int CurrentPage { get; set; }

        public int PageCount { get; set; }

        public IList<Entities.Monitoring.Nable.Assets.DeviceCountHelper> Result { get; set; }

        public AssetManagementApplicationsThroughPagingDTO()
        {
        }
    }
}
