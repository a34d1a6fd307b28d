/*
 * Data contract that pairs a product string with a nested classification DTO and a Dsgvo relevance
 * flag, on top of whatever BaseDTO supplies.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard
{
    [DataContract]
    public class AssetManagementApplicationClassificationProductsDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public String Product { get; set; }

        /// <summary>
        /// Carried as a whole nested object rather than an id.
        /// </summary>
        [DataMember]
        public AssetManagementApplicationClassificationsDTO Classification { get; set; }

        [DataMember]
        public bool IsDsgvoRelevant { get; set; }

        #endregion
    }
}
