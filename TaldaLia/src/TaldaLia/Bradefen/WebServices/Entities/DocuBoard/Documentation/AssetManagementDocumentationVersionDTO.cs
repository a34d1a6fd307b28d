/*
 * One entry in a documentation's version history: the version number and its creation time.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Documentation
{
    [DataContract]
    public class AssetManagementDocumentationVersionDTO : BaseDTO
    {
        [DataMember]
        public int Version { get; set; }
        [DataMember]
        public DateTime CreatedDate { get; set; }
    }
}
