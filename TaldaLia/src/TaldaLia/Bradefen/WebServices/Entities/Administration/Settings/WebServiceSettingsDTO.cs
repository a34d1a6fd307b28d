/*
 * Wraps a single web service setting, an integer expiration time, in a data contract object.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.Settings
{
    [DataContract]
    public class WebServiceSettingsDTO
    {
        [DataMember]
        public int ServiceBoardOnlineTicketExpirationTime { get; set; }
    }
}
