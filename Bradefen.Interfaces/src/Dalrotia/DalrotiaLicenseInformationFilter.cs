namespace Bradefen.Interfaces.Dalrotia
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Filter for Dalrotia licenses by ids, customers and product ids.
    /// </summary>
    [DataContract]
    public class DalrotiaLicenseInformationFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> CustomerI3Ds { get; set; }

        [DataMember]
        public List<int> DalrotiaProductIDs { get; set; }

        /// <summary>
        /// Selects the MSP licenses instead of the customer licenses.
        /// </summary>
        [DataMember]
        public bool MspLicenses { get; set; }
    }
}
