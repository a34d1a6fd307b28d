/*
 * Wraps a company filter as its single data member for data contract serialization.
 */
using Bradefen.Interfaces.Repositories.Administration.CompanyInformations;
using System.Runtime.Serialization;


namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class LoadCompaniesRequest
    {
        [DataMember]
        public CompanyFilter Filter { get; set; }
    }
}
