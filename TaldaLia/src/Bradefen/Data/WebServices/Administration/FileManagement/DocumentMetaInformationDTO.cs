/*
 * Holds one meta information entry of a document: the owning document's id, a typed kind with its
 * name, and the value. DocumentDTO carries a list of these in MetaInformations.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.FileManagement
{
    /// <summary>
    /// This class specifies the Data Transfer Object for Documents meta information
    /// </summary>
    [DataContract]
    public class DocumentMetaInformationDTO : BaseDTO
    {
        #region Properties
        [DataMember]
        public Int32 DocumentI3D { get; set; }

        [DataMember]
        public Bradefen.Interfaces.Administration.Documents.DocumentMetaInformationType Type { get; set; }

        [DataMember]
        public String TypeName { get; set; }

        /// <summary>
        /// Kept as text whatever the Type is.
        /// </summary>
        [DataMember]
        public String Value { get; set; }
        #endregion
    }
}
