/*
 * Request body selecting a mail template by object kind, with optional sub-kind, object, branch,
 * account, customer and supplier ids.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetMailTemplateRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }
        [DataMember]
        public int? SubObjectKind { get; set; }
        /// <summary>
        /// This property is named ObjectId rather than ObjectI3D, and because DataMember sets no
        /// Name, the wire key is ObjectId as well.
        /// </summary>
        [DataMember]
        public int? ObjectId { get; set; }
        [DataMember]
        public int? BranchI3D { get; set; }
        [DataMember]
        public int? AccountI3D { get; set; }
        [DataMember]
        public int? CustomerI3D { get; set; }
        [DataMember]
        public int? SupplierI3D { get; set; }
    }
}
