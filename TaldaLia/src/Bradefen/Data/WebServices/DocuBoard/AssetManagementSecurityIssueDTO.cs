/*
 * Carries a security finding over the service contract. It holds the device, customer and
 * application it concerns and the external entry it came from. It also holds the CVE metrics as
 * free text, a nullable score and generation date, and lists of affected applications and
 * reference links.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard
{
    /// <summary>
    /// Transfer form of a security finding for a device (and an application when ApplicationI3D is set).
    /// </summary>
    [DataContract]
    public class AssetManagementSecurityIssueDTO : BaseDTO
    {
        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Not nullable, so a finding without an application travels with 0 here.
        /// </summary>
        [DataMember]
        public int ApplicationI3D { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string ExternalEntryID { get; set; }

        [DataMember]
        public Monitoring.ExternalEntryIDKind ExternalEntryIDKind { get; set; }

        [DataMember]
        public string CveID { get; set; }

        [DataMember]
        public string AccessComplexity { get; set; }

        [DataMember]
        public string AccessVector { get; set; }

        [DataMember]
        public string Authentication { get; set; }

        [DataMember]
        public string ConfidentialityImpact { get; set; }

        [DataMember]
        public string AvailabilityImpact { get; set; }

        /// <summary>
        /// Either list may arrive null when the sender left it unset, so check before iterating.
        /// </summary>
        [DataMember]
        public List<AssetManagementCveSecurityIssueApplicationDTO> CveSecurityIssueApplications { get; set; }

        [DataMember]
        public List<AssetManagementCveSecurityIssueReferenceLinkDTO> CveSecurityIssueReferenceLinks { get; set; }

        [DataMember]
        public string IntegrityImpact { get; set; }

        /// <summary>
        /// Null means no score was given, which is distinct from a score of 0.
        /// </summary>
        [DataMember]
        public double? Score { get; set; }

        [DataMember]
        public string Source { get; set; }

        /// <summary>
        /// Null when no generation date is known; DateTime itself would force a value.
        /// </summary>
        [DataMember]
        public DateTime? GenerationDate { get; set; }
    }
}
