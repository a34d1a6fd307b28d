/*
 * Data contract linking a CVE security issue, by SecurityIssueI3D and CveEntryID, to one
 * application described by name, version and publisher strings.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard
{
    [DataContract]
    public class AssetManagementCveSecurityIssueApplicationDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public Int32 SecurityIssueI3D { get; set; }

        [DataMember]
        public String CveEntryID { get; set; }

        [DataMember]
        public String Application { get; set; }

        /// <summary>
        /// Version is free text, so this type implies no ordering or comparison of versions.
        /// </summary>
        [DataMember]
        public String Version { get; set; }

        [DataMember]
        public String Publisher { get; set; }

        #endregion
    }
}
