/*
 * One web right with its own Type and Caption plus the category it belongs to; WebAccountDTO and
 * LoggedInUserInformationDTO carry lists of these.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Administration.Login
{
    /// <summary>
    /// Class WebRightsDTO.
    /// </summary>
    [DataContract]
    public class WebRightsDTO : BaseDTO
    {
        [DataMember]
        public WebRightsCategoriesDTO WebRightsCategories { get; set; }

        [DataMember]
        public Int32 Type { get; set; }

        [DataMember]
        public String Caption { get; set; }
    }
}
