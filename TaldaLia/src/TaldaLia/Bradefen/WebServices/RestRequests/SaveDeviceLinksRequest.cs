using System.Collections.Generic;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Has no [DataContract], so every public read/write property is serialized under its own name.
    /// </summary>
    public class SaveDeviceLinksRequest
    {
        /// <summary>
        /// Gets/Sets the helpdeskI3D value
        /// </summary>
        public int HelpdeskI3D { get; set; }
        /// <summary>
        /// Gets/Sets the list of deviceHeadI3Ds which need to be linked with the helpdesk
        /// </summary>
        public List<int> DeviceHeadI3Ds { get; set; }
    }
}
