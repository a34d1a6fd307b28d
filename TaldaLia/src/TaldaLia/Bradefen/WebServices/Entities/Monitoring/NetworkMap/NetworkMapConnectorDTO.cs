/*
 * Data contract for a map connector between two items, given by start and end I3Ds, each with a
 * nullable Guid counterpart, plus bend points and end arrow and connector type strings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap
{
    [DataContract]
    public class NetworkMapConnectorDTO : NetworkMapItemDTO
    {
        [DataMember]
        public int StartDeviceI3D { get; set; } = 0;

        [DataMember]
        public Guid? FirstSaveStartDeviceGuid { get; set; } = null;

        [DataMember]
        public int EndDeviceI3D { get; set; } = 0;

        [DataMember]
        public Guid? FirstSaveEndDeviceGuid { get; set; } = null;

        /// <summary>
        /// Holds System.Drawing Point values and is null by default, not an empty list.
        /// </summary>
        [DataMember]
        public IList<Point> Waypoints { get; set; } = null;

        [DataMember]
        public string EndArrow { get; set; } = "";

        [DataMember]
        public string ConnectorType { get; set; } = "";
    }
}
