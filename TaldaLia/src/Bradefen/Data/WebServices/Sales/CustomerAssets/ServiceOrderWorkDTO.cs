/*
 * One work entry of a service order, linking OrderI3D and TimeI3D, with a text, an optional begin
 * and end, a done flag, an optional article and a state.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.CustomerAssets;

[DataContract]
public class ServiceOrderWorkDTO : BaseDTO
{
    [DataMember]
    public int OrderI3D { get; set; }

    [DataMember]
    public int TimeI3D { get; set; }

    [DataMember]
    public string Text { get; set; }

    [DataMember]
    public DateTime? Begin { get; set; }

    [DataMember]
    public DateTime? End { get; set; }

    [DataMember]
    public bool IsDone { get; set; }

    [DataMember]
    public int? ArticleI3D { get; set; }

    [DataMember]
    public int State { get; set; }
}
