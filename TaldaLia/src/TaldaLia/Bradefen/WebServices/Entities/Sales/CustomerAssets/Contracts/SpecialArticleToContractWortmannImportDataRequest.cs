/*
 * Bundles an import request as a data contract. It carries XMLFile as a string, together with
 * Interface, a SpecialArticleToContractImportDTO from the billing-center contracts namespace.
 */
using TaldaLia.Bradefen.WebServices.Entities.Sales.BillingCenter.Contracts;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts
{
    [DataContract]
    public class SpecialArticleToContractWortmannImportDataRequest
    {
        [DataMember]
        public string XMLFile { get; set; }

        [DataMember]
        public SpecialArticleToContractImportDTO Interface { get; set; }
    }
}
