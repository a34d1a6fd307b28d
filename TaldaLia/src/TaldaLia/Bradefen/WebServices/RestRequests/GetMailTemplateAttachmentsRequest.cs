/*
 * Request body locating mail template attachments by object kind, with optional sub-kind, object,
 * branch, account, customer, supplier and employee I3Ds.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetMailTemplateAttachmentsRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }
        /// <summary>
        /// Every id here is nullable and may be left out, while ObjectKind is a plain enum that
        /// falls back to its zero value when omitted.
        /// </summary>
        [DataMember]
        public int? SubObjectKind { get; set; }
        [DataMember]
        public int? ObjectI3D { get; set; }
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
    }
}
