/*
 * Request body with module and container kind id strings, raw identity bytes and a dashboard size.
 */
using Bradefen.Interfaces.MyBradefen.Dashboard;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class RegisterDashboardContainerRequest
    {
        [DataMember]
        public string ModuleID { get; set; }
        [DataMember]
        public string ContainerKindID { get; set; }
        /// <summary>
        /// A byte array member, which is null when the caller sends none.
        /// </summary>
        [DataMember]
        public byte[] IdentityData { get; set; }
        [DataMember]
        public DashboardSize Size { get; set; }
    }
}
