/*
 * Requests account devices by ids or by device ids. I3Ds starts as an empty list and DeviceIDs as
 * null; deserialization with DataContractSerializer skips these initializers.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class GetAccountDeviceRequest
    {
        #region Properties

        [DataMember]
        public IEnumerable<int> I3Ds
        {
            get; set;
        } = new List<int>();
        [DataMember]
        public IEnumerable<string> DeviceIDs
        {
            get; set;
        } = null;
        #endregion
    }
}
