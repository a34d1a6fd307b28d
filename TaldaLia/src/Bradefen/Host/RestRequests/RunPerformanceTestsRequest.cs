/*
 * Bundles performance test client data and web service memory data as two data members.
 */
using TaldaLia.Bradefen.WebServices.Entities.Administration.PerformanceTests;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class RunPerformanceTestsRequest
    {
        [DataMember]
        public PerformanceTestClientData ClientData { get; set; }

        [DataMember]
        public PerformanceTestWebServiceMemoryData WebServiceMemoryData { get; set; }
    }
}
