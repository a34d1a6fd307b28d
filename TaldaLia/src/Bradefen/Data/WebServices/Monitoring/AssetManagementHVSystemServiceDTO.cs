/*
 * Holds the root record of the HV inventory tree for one device and customer, serialized as a data
 * contract. Its settings list leads down to the computer systems and virtual switches.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementHVSystemServiceDTO : BaseDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public int? OperationalStatus { get; set; }

        [DataMember]
        public DateTime? LastUpdate { get; set; }

        /// <summary>
        /// Null unless set, and in that case the whole subtree below this record is absent.
        /// </summary>
        [DataMember]
        public IList<AssetManagementHVSystemServiceSettingDTO> AssetManagementHVSystemServiceSettingDtos { get; set; }
    }
}
