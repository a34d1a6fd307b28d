using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Warehousing.ArticleManagement
{
    /// <summary>
    /// Filter-Model für SpecialArticleToContractImportContractData-Daten.
    /// </summary>
    [DataContract]
    public class SpecialArticleToContractImportContractDataFilter
    {
        /// <summary>
        /// Eine Liste mit Vertragsreferenznummern nach denen gesucht werden soll.
        /// </summary>
        [DataMember]
        public IList<string> ContractReferencesNumbers { get; set; }

        /// <summary>
        /// I3D des Vertragstyps nach dem gesucht werden soll.
        /// </summary>
        [DataMember]
        public int ContractKindI3D { get; set; }

        /// <summary>
        /// Eine Liste mit Kundennummern nach denen gesucht werden soll.
        /// </summary>
        [DataMember]
        public IList<int> CustomerNumbers { get; set; }
    }
}
