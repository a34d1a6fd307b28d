/*
 * Returns an import result as a data contract. It holds CustomerName, the
 * SpecialArticleToContractHeadImport in Data, a Message string and the ManufacturerCodes list.
 * ManufacturerCodes is declared as IList<string>, so it may be null when nothing fills it.
 */
using TaldaLia.Bradefen.WebServices.Entities.Sales.BillingCenter.Contracts;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts
{
    [DataContract]
    public class SpecialArticleToContractWortmannImportDataResultDTO
    {
        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public SpecialArticleToContractHeadImport Data { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public IList<string> ManufacturerCodes { get; set; }
    }
}
