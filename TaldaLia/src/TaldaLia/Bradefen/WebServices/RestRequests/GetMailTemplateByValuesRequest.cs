/*
 * Request body selecting a mail template by object kind, with optional sub-kind, object, branch,
 * account and employee I3Ds.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetMailTemplateByValuesRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }
        /// <summary>
        /// Unlike the attachments request, it has no customer or supplier I3D.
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
        public int? EmployeeI3D { get; set; }
    }
}
