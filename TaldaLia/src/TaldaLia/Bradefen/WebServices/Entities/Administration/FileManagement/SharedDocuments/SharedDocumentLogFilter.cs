/*
 * Log search criteria: lists of shared document and document I3Ds, an optional log kind and an
 * optional creating employee; the lists stay null unless the sender sets them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.FileManagement.SharedDocuments
{
    [DataContract]
    public class SharedDocumentLogFilter
    {
        [DataMember]
        public List<int> SharedDocumentI3Ds { get; set; }

        [DataMember]
        public List<int> DocumentI3Ds { get; set; }

        [DataMember]
        public SharedDocumentLogKind? LogKind { get; set; }

        [DataMember]
        public int? CreatedByEmployeeI3D { get; set; }
    }
}
