/*
 * Bundles the evaluation of one collector: a single invoice item and a list of evaluation items.
 * Unlike most DTOs here, it does not derive from BaseDTO.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.MspCollectors
{
    [DataContract]
    public class MspCollectorEvaluationDTO
    {
        [DataMember]
        public int MspCollectorI3D { get; set; }
        [DataMember]
        public MspCollectorInvoiceItemsDTO MspCollectorInvoiceItems { get; set; }
        [DataMember]
        public List<MspCollectorEvaluationItemDTO> MspCollectorEvaluationItems { get; set; }
    }
}
