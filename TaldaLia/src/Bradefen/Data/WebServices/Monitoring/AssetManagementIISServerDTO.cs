/*
 * Holds one IIS server for data contract serialization. It carries customer references, the server
 * name and IP and the last update time, plus two child lists of MIME map settings and websites.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementIISServerDTO : BaseDTO
    {
        [DataMember]
        public virtual int? CustomerI3D { get; set; }

        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        [DataMember]
        public string ServerName { get; set; }

        [DataMember]
        public string ServerIP { get; set; }

        [DataMember]
        public DateTime? LastUpdate { get; set; }

        /// <summary>
        /// Both lists stay null unless assigned, so a server with empty lists can be told apart
        /// from one whose lists were never set.
        /// </summary>
        [DataMember]
        public IList<AssetManagementIISMimeMapSettingDTO> AssetManagementIISMimeMapSettingList { get; set; }

        [DataMember]
        public IList<AssetManagementIISWebsiteDTO> AssetManagementIISWebsiteList { get; set; }
    }
}
