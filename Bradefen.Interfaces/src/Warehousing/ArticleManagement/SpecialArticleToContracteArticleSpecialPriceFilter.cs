using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Warehousing.ArticleManagement
{
    /// <summary>
    /// Filter-Model für SpecialArticleToContractArticleSpecialPrice-Daten.
    /// </summary>
    [DataContract]
    public class SpecialArticleToContracteArticleSpecialPriceFilter
    {
        /// <summary>
        /// Eine Liste mit Kundennummern nach denen gesucht werden soll.
        /// </summary>
        [DataMember]
        public IList<int> CustomerNumbers { get; set; }

        /// <summary>
        /// Eine Liste mit Artikelnummern nach denen gesucht werden soll.
        /// </summary>
        [DataMember]
        public IList<string> ArticleCodes { get; set; }
    }
}
