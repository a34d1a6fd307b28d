using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Classifications
{
    /// <summary>
    /// Eine Dienstleistungseinteilung mit Name und übergeordnetem Dienstleistungseinteilung.
    /// </summary>
    [DataContract]
    public class ReceiptItemServiceArticleClassificationDTO : BaseDTO
    {
        /// <summary>
        /// Name der Dienstleistungseinteilung
        /// </summary>
        [DataMember]
        public string Caption { get; set; }

        /// <summary>
        /// Is the ReceiptServiceArticle Classification Active?
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// Die übergeordnete Dienstleistungseinteilung
        /// </summary>
        [DataMember]
        public int? ParentI3D { get; set; }
    }
}
