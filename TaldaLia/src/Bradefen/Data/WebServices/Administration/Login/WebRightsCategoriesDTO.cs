/*
 * Category of web rights, with a numeric Type and a Caption; WebRightsDTO points to one through
 * WebRightsCategories.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Administration.Login
{
    /// <summary>
    /// Class WebRightsCategoriesDTO.
    /// </summary>
    [DataContract]
    public class WebRightsCategoriesDTO : BaseDTO
    {
        [DataMember]
        public Int32 Type { get; set; }

        [DataMember]
        public String Caption { get; set; }
    }
}
