/*
 * Holds one optional id and an optional id list side by side, plus optional state and secondary
 * stock ids.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Repositories.Warehousing.StockManagement;

[DataContract]
public class StoragePlaceFilter
{
    [DataMember]
    public int? I3D { get; set; }

    [DataMember]
    public IList<int>? I3Ds { get; set; }

    [DataMember]
    public int? State { get; set; }

    [DataMember]
    public int? SecondaryStockI3D { get; set; }
}
