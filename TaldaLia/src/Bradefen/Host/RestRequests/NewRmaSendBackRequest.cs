/*
 * Carries a list of RMA article DTOs, a supplier number and an RMA integer, all three marked as
 * data members.
 */
using TaldaLia.Bradefen.WebServices.Entities.Sales.Support.RmaArea;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class NewRmaSendBackRequest
    {
        [DataMember]
        public List<RmaArticleDTO> RmaArticles { get; set; }

        [DataMember]
        public int SupplierNumber { get; set; }

        [DataMember]
        public int RmaI3D { get; set; }
    }
}
