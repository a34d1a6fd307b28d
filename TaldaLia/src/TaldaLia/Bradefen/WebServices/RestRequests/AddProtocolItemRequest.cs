/*
 * Carries one protocol entry for an update: the planned update Id and update Id as strings, the
 * computer name and the message text.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    public class AddProtocolItemRequest
    {
        [DataMember]
        public string PlannedUpdateId { get; set; }

        [DataMember]
        public string ComputerName { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string UpdateId { get; set; }
    }
}
