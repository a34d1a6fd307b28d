/*
 * Port list model shared by XML and both JSON serializers. The port ranges and targets use
 * XmlArray wrappers, so in XML each list sits inside a port_ranges or targets element as repeated
 * port_range or target items.
 */
using OpenVas.Net.API.Data;
using OpenVas.Net.Data;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using OpenVas.Net.API;
using System.Runtime.Serialization;

namespace OpenVas.Net.Data;


[XmlRoot("port_list")]
[DataContract]
[OVData("port_list", "port_lists")]
    public class OVPortList : OVEntity
    {

        /// <summary>
        /// Only the members marked DataMember (this one, Predefined and Deprecated) take part when
        /// DataContractSerializer handles the class, so the two lists are left out there.
        /// </summary>
        [XmlElement("port_count")]
        [DataMember]
        [JsonPropertyName("port_count")]
        [JsonProperty("port_count")]
        public PortCount PortCount { get; set; }

        [XmlArray("port_ranges")]
        [XmlArrayItem("port_range")]
        [JsonPropertyName("port_ranges")]
        [JsonProperty("port_ranges")]
        public List<OVPortRange> PortRanges { get; set; }

        [XmlArray("targets")]
        [XmlArrayItem("target")]
        [JsonPropertyName("targets")]
        [JsonProperty("targets")]
        public List<OVBaseNamed> Targets { get; set; }

        [XmlElement("predefined")]
        [DataMember]
        [JsonPropertyName("predefined")]
        [JsonProperty("predefined")]
        public bool Predefined { get; set; }

        /// <summary>
        /// Nullable, so an absent element stays null instead of reading as false.
        /// </summary>
        [XmlElement("deprecated")]
        [DataMember]
        [JsonPropertyName("deprecated")]
        [JsonProperty("deprecated")]
        public bool? Deprecated { get; set; }
    }
