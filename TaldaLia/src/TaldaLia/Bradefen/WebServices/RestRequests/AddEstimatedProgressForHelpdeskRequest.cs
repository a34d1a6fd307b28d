/*
 * Sets an estimated progress, as a whole-number percent, for the helpdesk item given by
 * HelpdeskI3D.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    public class AddEstimatedProgressForHelpdeskRequest
    {
        [DataMember]
        public int HelpdeskI3D { get; set; }

        [DataMember]
        public int EstimatedProgressInPercent { get; set; }
    }
}
