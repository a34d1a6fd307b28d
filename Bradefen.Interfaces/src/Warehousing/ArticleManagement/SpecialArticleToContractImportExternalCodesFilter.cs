using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Warehousing.ArticleManagement
{
    /// <summary>
    /// Filter-Model für SpecialArticleToContractImportExternalCodes-Daten.
    /// </summary>
    [DataContract]
    public class SpecialArticleToContractImportExternalCodesFilter
    {
        /// <summary>
        /// Eine Liste mit Herstellercodes nach denen gesucht werden soll.
        /// </summary>
        [DataMember]
        public IList<string> ManufacturerCodes { get; set; }

        /// <summary>
        /// Eine Liste mit Kreditorencodes nach denen gesucht werden soll.
        /// </summary>
        [DataMember]
        public IList<string> CreditorCodes { get; set; }
    }
}
