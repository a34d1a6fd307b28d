/*
 * Carries one SQL Server host's inventory across the web service as a data contract, with its
 * instances nested as a list of instance records. Only members marked DataMember are serialized,
 * and each wire name is the property name, so renaming a property changes the contract.
 */
using Bradefen.Interfaces.Monitoring.AssetManagement;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementSQLServerDTO : BaseDTO
    {
        [DataMember]
        public virtual int? CustomerI3D { get; set; }

        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public string DeviceIPAddress { get; set; }

        [DataMember]
        public string ServerInformation { get; set; }

        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public bool IsClustred { get; set; }

        [DataMember]
        public DateTime? LastUpdate { get; set; }

        /// <summary>
        /// Nothing in this class creates the list, so it stays null unless a sender fills it.
        /// </summary>
        [DataMember]
        public IList<AssetManagementSQLInstanceDTO> AssetManagementSQLInstanceList { get; set; }
    }
}
