/*
 * Holds one settings snapshot of an HV system service for data contract serialization. It splits
 * the tree into two branches: computer systems with their virtual system settings, and virtual
 * switches with their ports. ScanDate and the other nullable fields stay null when no value was
 * supplied.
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
    public class AssetManagementHVSystemServiceSettingDTO : BaseDTO
    {
        [DataMember]
        public int HVSystemServiceI3D { get; set; }

        [DataMember]
        public DateTime? ScanDate { get; set; }

        [DataMember]
        public string DefaultExternalDataRoot { get; set; }

        [DataMember]
        public string DefaultVirtualHardDiskPath { get; set; }

        [DataMember]
        public string MaximumMacAddress { get; set; }

        [DataMember]
        public string MinimumMacAddress { get; set; }

        [DataMember]
        public bool? NumaSpanningEnabled { get; set; }

        /// <summary>
        /// The two lists are independent, so either one may be null or empty without affecting the
        /// other.
        /// </summary>
        [DataMember]
        public IList<AssetManagementHVComputerSystemDTO> AssetManagementHVComputerSystemDtos { get; set; }

        [DataMember]
        public IList<AssetManagementHVVirtualSwitchDTO> AssetManagementHVVirtualSwitchDtos { get; set; }
    }
}
