/*
 * Request naming an object by ID and kind, plus the kind of directory reference wanted.
 * ToBradefenDto converts it for the host.
 */
using System.Runtime.Serialization;

#nullable enable

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class BradefenConnectionGetDirectoryReferenceRequest
    {
        [DataMember]
        public int ObjectI3D { get; set; }

        [DataMember]
        public BradefenConnectionBradefenObjectKindNumeric ObjectKind { get; set; }

        [DataMember]
        public BradefenConnectionDirectoryReferenceKind ReferenceKind { get; set; }

        /// <summary>
        /// Both enums are converted by numeric cast. Each connection value maps to the host member
        /// with the same number, and no range check is made.
        /// </summary>
        public global::Bradefen.Host.RestRequests.GetDirectoryReferenceRequest ToBradefenDto()
        {
            return new global::Bradefen.Host.RestRequests.GetDirectoryReferenceRequest()
            {
                ObjectI3D = ObjectI3D,
                ObjectKind = (global::Bradefen.Interfaces.BradefenObjectKindNumeric)ObjectKind,
                ReferenceKind = (global::Bradefen.Data.Entities.Administration.FileManagement.DirectoryReferenceKind)ReferenceKind
            };
        }
    }
}
