/*
 * Narrows contract time data to an optional ContractI3D and an optional window from DateFrom to
 * DateTo.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.EntitiesWrongPlace.Sales.CustomerAssets.Contracts;

[DataContract]
public class ContractTimeFilter
{
    [DataMember]
    public int? ContractI3D { get; set; }

    [DataMember]
    public DateTime? DateFrom { get; set; }

    [DataMember]
    public DateTime? DateTo { get; set; }

    /// <summary>
    /// ControllingWithPland is a plain bool and reads false when not sent.
    /// </summary>
    [DataMember]
    public bool ControllingWithPland { get; set; }
}
