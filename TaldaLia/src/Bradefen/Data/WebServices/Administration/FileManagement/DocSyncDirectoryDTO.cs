using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Administration.FileManagement
{
    /// <summary>
    /// This class specifies the Data Transfer Object for Directories
    /// </summary>
    [DataContract]
    public class DocSyncDirectoryDTO : BaseDTO
    {

        /// <summary>
        /// Name of the directory
        /// </summary>
        [DataMember]
        public String Name
        {
            // Node of the DocSync directory tree; each node holds its child directories and
            // documents.
            get;
            set;
        }

        /// <summary>
        /// DocSync Aktiv
        /// </summary>
        [DataMember]
        public Boolean IsDocSyncActive
        {
            // Own DocSync flag of this directory.
            get;
            set;
        }

        /// <summary>
        /// Liste aller Unterverzeichnisse
        /// </summary>
        [DataMember]
        public List<DocSyncDirectoryDTO> ChildrenDirectories { get; set; }

        /// <summary>
        /// Liste aller Dokumente
        /// </summary>
        [DataMember]
        public List<DocSyncDocumentDTO> Documents { get; set; }

        /// <summary>
        /// Name des Objekts, das mit DocAttach verbunden wurde (nicht immer identisch mit "name")
        /// </summary>
        [DataMember]
        public String DocSyncName { get; set; }
    
        /// <summary>
        /// Mit DocAttach aktiviertes Objekt gehört zu einem aktiven Datensatz
        /// </summary>
        [DataMember]
        public Boolean IsAssociatedObjectActive { get; set; }
    }
}
