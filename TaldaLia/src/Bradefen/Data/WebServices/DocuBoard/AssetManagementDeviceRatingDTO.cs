/*
 * Data contract for a rating of one object of a customer: CustomerI3D, the rated object as
 * ObjectI3D with its ObjectKind, a caption, a comment, an integer Rating and a RatingDate.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard
{
    [DataContract]
    public class AssetManagementDeviceRatingDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public Int32 CustomerI3D { get; set; }
        [DataMember]
        public String Caption { get; set; }
        [DataMember]
        public String Comment { get; set; }
        /// <summary>
        /// No range is enforced here, so any Int32 value is accepted.
        /// </summary>
        [DataMember]
        public Int32 Rating { get; set; }
        /// <summary>
        /// Non-nullable, so an unset date serializes as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime RatingDate { get; set; }
        [DataMember]
        public Int32 ObjectI3D { get; set; }
        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }

        #endregion
    }
}
