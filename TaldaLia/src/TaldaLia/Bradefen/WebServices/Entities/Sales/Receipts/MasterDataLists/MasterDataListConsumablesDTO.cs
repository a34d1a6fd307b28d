/*
 * Describes one consumable line of a master data list as a serializable data contract, tied to its
 * head through HeadI3D.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.MasterDataLists;

[DataContract]
public class MasterDataListConsumablesDTO
{
    [DataMember]
    public int HeadI3D { get; set; }

    [DataMember]
    public string Annex { get; set; }

    [DataMember]
    public int AnnexKind { get; set; }

    [DataMember]
    public int Number { get; set; }

    [DataMember]
    public DateTime Date { get; set; }

    [DataMember]
    public string ArticleCode { get; set; }

    [DataMember]
    public string Text { get; set; }

    /// <summary>
    /// Count and both calculation amounts are nullable decimals, so a missing value stays null
    /// instead of becoming 0.
    /// </summary>
    [DataMember]
    public decimal? Count { get; set; }

    [DataMember]
    public decimal? SalesCalculation { get; set; }

    [DataMember]
    public decimal? SumCalulation { get; set; }

    [DataMember]
    public int? BarcodeI3D { get; set; }
}
