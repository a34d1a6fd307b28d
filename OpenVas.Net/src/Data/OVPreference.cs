/*
 * Scanner preference with its type, current value, default value and alternative values,
 * serialized under identical names by XML and both JSON libraries. It can carry the OVNVT it
 * belongs to, while OVNVT lists its OVPreference items, so the two types nest in each other.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using OpenVas.Net.API.Data;

namespace OpenVas.Net.Data;
    [OVData("preference", "preferences")]
    [XmlRoot("preference")]
    [DataContract]
    public class OVPreference : OVBaseNamed
    {
        [XmlElement("nvt")]
        [JsonPropertyName("nvt")]
        [JsonProperty("nvt")]
        public OVNVT NVT { get; set; }
        
        [XmlElement("type")]
        [JsonPropertyName("type")]
        [JsonProperty("type")]
        [Description("The type of the preference.")]
        public string Type { get; set; }
        
        [XmlElement("value")]
        [JsonPropertyName("value")]
        [JsonProperty("value")]
        [Description("The value of the preference.")]
        public string Value { get; set; }

        /// <summary>
        /// Each alt element becomes one list entry, because the list uses XmlElement with no
        /// wrapper.
        /// </summary>
        [XmlElement("alt")]
        [JsonPropertyName("alt")]
        [JsonProperty("alt")]
        [Description("An alternate value of the preference.")]
        public List<string> Alt { get; set; }

        [XmlElement("default")]
        [JsonPropertyName("default")]
        [JsonProperty("default")]
        [Description("The default value of the preference.")]
        public string Default { get; set; }
    }
