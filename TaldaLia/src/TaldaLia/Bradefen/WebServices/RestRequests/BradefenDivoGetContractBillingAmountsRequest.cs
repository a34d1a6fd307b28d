/*
 * Asks for the contract billing amounts of one customer between TimeFrom and TimeTo, for the
 * listed contract article references. Both times are non-nullable, so an omitted value
 * deserializes as DateTime.MinValue.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities.RiverDivo;

    #endregion

    [DataContract]
    public class BradefenDivoGetContractBillingAmountsRequest
    {
        [DataMember]
        public DateTime TimeFrom { get; set; }

        [DataMember]
        public DateTime TimeTo { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        #region Properties

        [DataMember]
        public List<BradefenDivoContractArticleReferenceDTO> ContractArticleReferences { get; set; }

        #endregion
    }
}
