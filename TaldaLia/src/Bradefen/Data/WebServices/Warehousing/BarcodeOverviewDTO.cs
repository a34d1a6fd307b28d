/*
 * Defines a barcode overview row and a paged list of such rows. Each row holds raw references
 * (storage, article, condition, VerlustInventurI3D) next to display captions, so a client can show
 * the row without further lookups.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Warehousing
{
    [DataContract]
    public class BarcodeOverviewDTO : BaseDTO
    {
        [DataMember]
        public int State { get; set; }
        /// <summary>
        /// StorageI3D and VerlustInventurI3D are nullable, unlike ArticleI3D and ConditionI3D,
        /// which read 0 when unassigned.
        /// </summary>
        [DataMember]
        public int? StorageI3D { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int ArticleI3D { get; set; }
        [DataMember]
        public int? VerlustInventurI3D { get; set; }
        [DataMember]
        public string ArticleCaption { get; set; }
        [DataMember]
        public string StorageCaption { get; set; }
        [DataMember]
        public int ConditionI3D { get; set; }
        [DataMember]
        public int ConditionInPercent { get; set; }
        [DataMember]
        public string ConditionCaption { get; set; }
    }

    /// <summary>
    /// Unlike the article preview page, this wrapper implements no interface and names its list
    /// BarcodeOverviews, which is also the element name it gets in serialized data.
    /// </summary>
    [DataContract]
    public class BarcodeOverviewListThroughPagingDTO
    {
        [DataMember]
        public int Count { get; set; }

        [DataMember]
        public int CurrentPage { get; set; }

        [DataMember]
        public int PageCount { get; set; }

        /// <summary>
        /// Null until assigned, since the class has no constructor.
        /// </summary>
        [DataMember]
        public IList<BarcodeOverviewDTO> BarcodeOverviews { get; set; }
    }
}
