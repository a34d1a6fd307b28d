/*
 * Pairs an app user I3D with the I3D of the group to assign that user to.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    public class AssignAppUserToGroupRequest
    {
        [DataMember]
        public int AppUserI3D { get; set; }

        [DataMember]
        public int GroupI3D { get; set; }
    }
}
