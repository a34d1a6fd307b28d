/*
 * Serializable RMA search filter in which every nullable int is an optional criterion; WithClosed
 * defaults to false.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.RmaArea
{
    [DataContract]
    public class RmaSearchFilter
    {
        [DataMember] public int? RmaI3D { get; set; }
        [DataMember] public int? SendBackI3D { get; set; }
        [DataMember] public int? I3D { get; set; }
        [DataMember] public int? ArticlesI3D { get; set; }
        [DataMember] public int? Number { get; set; }
        [DataMember] public bool WithClosed { get; set; }
    }
}
