/*
 * Request body for a mail template together with its attachments, keyed by object kind plus
 * optional sub-kind, object, branch, account, customer, supplier and employee ids.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetMailTemplateWithAttachmentsRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }
        [DataMember]
        public int? SubObjectKind { get; set; }
        /// <summary>
        /// This member is serialized under the key ObjectId, unlike the ObjectI3D used by the
        /// sibling requests.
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
        [DataMember]
        public int? EmployeeI3D { get; set; }
        /// <summary>
        /// As a plain bool it is false unless the caller sets it.
        /// </summary>
        [DataMember]
        public bool IncludeGlobalAttachments { get; set; }
    }
}
