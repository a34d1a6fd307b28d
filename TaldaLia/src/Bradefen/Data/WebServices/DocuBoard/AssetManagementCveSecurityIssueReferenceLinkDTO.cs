/*
 * Data contract for one reference link of a CVE security issue; the issue is keyed by
 * SecurityIssueI3D and CveEntryID as in the application DTO.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard
{
    [DataContract]
    public class AssetManagementCveSecurityIssueReferenceLinkDTO: BaseDTO
    {
        #region Properties

        [DataMember]
        public Int32 SecurityIssueI3D { get; set; }

        [DataMember]
        public String CveEntryID { get; set; }

        [DataMember]
        public String Link { get; set; }

        [DataMember]
        public String Description { get; set; }

        #endregion
    }
}
