/*
 * Reports per contract kind the total, selected and for-billing contract counts. Every property is
 * a DataMember, so all of them travel when serialized as a data contract.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

[DataContract]
public class ContractKindBilling
{
    [DataMember]
    public int ContractKindI3D { get; set; }
    [DataMember]
    public string ContractKindName { get; set; }
    [DataMember]
    public int TotalContractCount { get; set; }
    [DataMember]
    public int SelectedContractCount { get; set; }
    [DataMember]
    public int ContractCountForBilling { get; set; }
}
