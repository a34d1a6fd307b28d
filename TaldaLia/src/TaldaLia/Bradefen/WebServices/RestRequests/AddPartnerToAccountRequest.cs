/*
 * Links a partner account, and a contact person of that partner, to the account given by
 * AccountI3D.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    public class AddPartnerToAccountRequest
    {
        [DataMember]
        public int AccountI3D { get; set; }

        [DataMember]
        public int AccountPartnerI3D { get; set; }

        [DataMember]
        public int AccountPartnerContactI3D { get; set; }
    }
}
