/*
 * Request body wrapping one employee statistic filter; a filter left out of the body deserializes
 * as null.
 */
using Bradefen.Interfaces.Statistics.SaleStatistics;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetEmployeeStatisticRequest
    {
        [DataMember]
        public EmployeeStatisticFilter Filter { get; set; }
    }
}
