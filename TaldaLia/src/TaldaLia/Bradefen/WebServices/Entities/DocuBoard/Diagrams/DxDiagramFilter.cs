/*
 * Selection criteria for diagrams: lists of ids, customer ids and parent ids.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Diagrams
{
    [DataContract]
    public class DxDiagramFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }
        [DataMember]
        public List<int> CustomerI3Ds { get; set; }
        /// <summary>
        /// Entries are nullable, matching the nullable ParentFolderI3D on diagrams and folders.
        /// </summary>
        [DataMember]
        public List<int?> ParentI3Ds { get; set; }
    }
}
