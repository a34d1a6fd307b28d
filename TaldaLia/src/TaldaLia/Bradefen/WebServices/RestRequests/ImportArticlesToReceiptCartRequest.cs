/*
 * Request body targeting one receipt cart by I3D with a list of article import DTOs; an omitted
 * list deserializes as null.
 */
using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class ImportArticlesToReceiptCartRequest
    {
        [DataMember]
        public int ReceiptCartI3D { get; set; }
        [DataMember]
        public List<ReceiptCartArticleImportDTO> Articles { get; set; }
    }
}
