/*
 * One entry that maps name and summary child elements. It has no XmlRoot, so its element name
 * comes from whichever property holds it.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text.Json.Serialization;

namespace OpenVas.Net.Data.Responses
{
    [DataContract]
    public class Command
    {
        [XmlElement("name")]
        [JsonPropertyName("name")]
        [JsonProperty("name")]
        public string Name { get; set; }

        [XmlElement("summary")]
        [JsonPropertyName("summary")]
        [JsonProperty("summary")]
        public string Summary { get; set; }
    }
}
