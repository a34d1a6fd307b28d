/*
 * Filter for article stock previews by preview I3Ds, article I3Ds and secondary stock I3Ds, with a
 * nullable WithBaseStock flag that may be true, false or null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Warehousing.StockManagement
{
    [DataContract]
    public class ArticleStockPreviewFilter
    {
        [DataMember]
        public IList<int> I3Ds { get; set; }
        [DataMember]
        public IList<int> ArticleI3Ds { get; set; }
        [DataMember]
        public IList<int> SecondaryStockI3Ds { get; set; }
        [DataMember]
        public bool? WithBaseStock { get; set; }
    }
}
