/*
 * Describes one Windows system record for a customer: device name, operating system, type and
 * password age. It also carries the wizard mappings that attach name/value pairs to the record.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementWindowsSystemDTO:BaseDTO
    {
        [DataMember]
        public virtual int? CustomerI3D { get; set; }
        [DataMember]
        public string DeviceName { get; set; }
        [DataMember]
        public string OperatingSystem { get; set; }
        [DataMember]
        public string Type { get; set; }
        /// <summary>
        /// PasswordAge is a string, not a number or TimeSpan, so any arithmetic on it needs parsing
        /// first.
        /// </summary>
        [DataMember]
        public string PasswordAge { get; set; }
        [DataMember]
        public virtual IList<AssetManagementWizardMappingDTO> AssetManagementWizardMappings { get; set; }
    }
}
