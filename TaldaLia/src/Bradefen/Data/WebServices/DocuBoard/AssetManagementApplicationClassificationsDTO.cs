/*
 * Data contract for one application classification: caption, short sign and description text, plus
 * two optional integers.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard
{
    [DataContract]
    public class AssetManagementApplicationClassificationsDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public String Caption { get; set; }
        [DataMember]
        public String ShortSign { get; set; }
        [DataMember]
        public String Description { get; set; }
        [DataMember]
        public Int32? SortOrder { get; set; }
        /// <summary>
        /// Nullable, so a classification can be sent without a Parent value, and null stays
        /// distinct from 0.
        /// </summary>
        [DataMember]
        public Int32? Parent { get; set; }

        #endregion
    }
}
