using System.Runtime.Serialization;
using Bradefen.Interfaces.SelfCare;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support;

/// <summary>
///     DTO of a ticket pattern for MVP-SelfCarePortal
/// </summary>
[DataContract]
public class TicketPatternCustomerMappingDTO : BaseDTO
{
    /// <summary>
    ///     Rule type of the mapping row
    /// </summary>
    [DataMember]
    public MappingRuleType RuleType { get; set; }

    /// <summary>
    ///     ID of the connected ticket pattern
    /// </summary>
    [DataMember]
    public int TicketPatternI3D { get; set; }

    /// <summary>
    ///     ID of the connected customer
    /// </summary>
    [DataMember]
    public int CustomerI3D { get; set; }

    /// <summary>
    ///     ID of the connected customer address (in case of RuleType = CustomerCustomFilterAndAddress)
    /// </summary>
    [DataMember]
    public int? AddressI3D { get; set; }

    /// <summary>
    ///     ID of the connected customer contact (in case of RuleType = CustomerCustomFilterAndAddressAndContact)
    /// </summary>
    [DataMember]
    public int? AddressContactI3D { get; set; }

    /// <summary>
    ///     Memory of the created filter
    /// </summary>
    [DataMember]
    public int? AccountCustomFilterI3D { get; set; }

    /// <summary>
    ///     Display-Text for the UI
    /// </summary>
    [DataMember]
    public string DisplayText { get; set; }
}
