using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support;

/// <summary>
///     Represents a ticket pattern update customer mappings filter for MVP-SelfCarePortal
/// </summary>
[DataContract]
public class TicketPatternUpdateCustomerMappingsFilter
{
    /// <summary>
    ///     Limits the load for the specified ticket patterns
    /// </summary>
    [DataMember]
    public List<int> RefreshForTicketPatternI3Ds { get; set; }

    /// <summary>
    ///     Limits the load for the specified account custom filters
    /// </summary>
    [DataMember]
    public List<int> RefreshForAccountCustomFilterI3Ds { get; set; }
}
