/*
 * Heads one import of external articles for a contract, with the date, customer name, external
 * source, an imported flag and the list of its positions.
 */
namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Contracts
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities;
    using ClickContracts;

    [DataContract]
    public class ContractExternalArticleImportHeadDTO : BaseDTO
    {
        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public int ContractI3D { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string ExternalSource { get; set; }

        [DataMember]
        public bool Imported { get; set; }

        /// <summary>
        /// The positions list is declared as IList and is null until it is assigned; no constructor
        /// creates it.
        /// </summary>
        [DataMember]
        public IList<ContractExternalArticleImportPositionsDTO> ContractExternalArticleImportPositions { get; set; }
    }
}
