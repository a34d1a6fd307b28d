/*
 * Assigns the checklist given by ChecklistI3D to one object, identified by its object kind
 * together with its I3D.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Runtime.Serialization;
    using global::Bradefen.Interfaces;

    #endregion

    [DataContract]
    public class BradefenChecklistAssignRequest
    {
        [DataMember]
        public int ChecklistI3D { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }

        [DataMember]
        public int ObjectI3D { get; set; }
    }
}
