/*
 * Carries the criteria for querying asset management event log entries: an occurrence date range,
 * lists of device, customer, event and entry identifiers, severities, provider names and an
 * optional amount. Every member is nullable or a reference type, so each one is unset until a
 * caller assigns it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Events
{
    [DataContract]
    public class AssetManagementEventlogFilter
    {
        [DataMember]
        public DateTime? DateOfOccurenceFrom
        {
            get;
            set;
        }

        [DataMember]
        public DateTime? DateOfOccurenceTo
        {
            get;
            set;
        }

        [DataMember]
        public List<int> DeviceI3D
        {
            get;
            set;
        }

        [DataMember]
        public List<int> DeviceId
        {
            get;
            set;
        }

        /// <summary>
        /// The list holds nullable GUIDs, so a null entry can appear inside the list, which is
        /// separate from the list itself being null.
        /// </summary>
        [DataMember]
        public List<Guid?> DeviceGuids
        {
            get;
            set;
        }

        [DataMember]
        public List<int> CustomerI3D
        {
            get;
            set;
        }

        [DataMember]
        public List<int> EventIds
        {
            get;
            set;
        }

        /// <summary>
        /// Entry I3Ds are long here, unlike the int identifier lists beside them.
        /// </summary>
        [DataMember]
        public List<long> I3Ds
        {
            get;
            set;
        }

        [DataMember]
        public List<AssetManagementEventSeverityType> Severities
        {
            get;
            set;
        }

        [DataMember]
        public List<string> ProviderNames
        {
            get;
            set;
        }

        [DataMember]
        public int? Amount
        {
            get;
            set;
        }
    }
}
