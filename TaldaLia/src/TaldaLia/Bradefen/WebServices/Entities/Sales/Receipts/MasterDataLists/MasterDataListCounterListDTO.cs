/*
 * Describes one counter entry of a master data list as a serializable data contract, linking the
 * list, a counter kind, an article, an optional contract and a device click counter.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.MasterDataLists;

[DataContract]
public class MasterDataListCounterListDTO
{
    [DataMember]
    public int I3D { get; set; }

    [DataMember]
    public int MasterDataListI3D { get; set; }

    [DataMember]
    public int CreatedPosition { get; set; }

    [DataMember]
    public int CurrentPosition { get; set; }

    [DataMember]
    public int CounterKindI3D { get; set; }

    [DataMember]
    public string Description { get; set; }

    [DataMember]
    public int ArticleI3D { get; set; }

    [DataMember]
    public int State { get; set; }

    [DataMember]
    public string ArticleCode { get; set; }

    [DataMember]
    public int? ContractI3D { get; set; }

    [DataMember]
    public int? ContractNumber { get; set; }

    /// <summary>
    /// Unlike ContractI3D, DeviceClickCounterI3D is not nullable, so an entry without a value
    /// carries 0.
    /// </summary>
    [DataMember]
    public int DeviceClickCounterI3D { get; set; }

    [DataMember]
    public DateTime? Date { get; set; }

    [DataMember]
    public int FreeCopies { get; set; }

    /// <summary>
    /// IsBilled is a nullable bool, so it can be true, false or left unset.
    /// </summary>
    [DataMember]
    public bool? IsBilled { get; set; }

    [DataMember]
    public bool IsAutomaticallyImported { get; set; }

    [DataMember]
    public int Precision { get; set; }
}
