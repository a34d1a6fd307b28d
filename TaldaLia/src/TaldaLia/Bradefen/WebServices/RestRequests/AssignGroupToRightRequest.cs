/*
 * Pairs an app group I3D with an app right I3D, so the right is assigned to the group.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    public class AssignGroupToRightRequest
    {
        [DataMember]
        public int AppGroupI3D { get; set; }

        [DataMember]
        public int AppRightI3D { get; set; }
    }
}
