/*
 * Holds optional criteria for a freight article setting query; each member is nullable, so any of
 * them can be left unset and is then sent as null.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class FreightArticleSettingFilter
    {
        [DataMember]
        public int? I3D { get; set; }

        [DataMember]
        public bool? IsActive { get; set; }

        [DataMember]
        public global::Bradefen.Interfaces.Sales.Receipts.FreightArticleSettingKind? Kind { get; set; }

        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public int? ExtenedAccountSearchI3D { get; set; }
    }
}
