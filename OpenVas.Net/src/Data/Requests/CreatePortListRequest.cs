/*
 * The body of a create_port_list command. It adds one port_range element to the fields serialized
 * by CreateNamedRequest.
 */
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data.Requests
{
    [XmlRoot("create_port_list")]
    public class CreatePortListRequest: CreateNamedRequest
    {
        /// <summary>
        /// The whole list is passed through as one string, and no range parsing happens here.
        /// </summary>
        [XmlElement("port_range")]
        [JsonPropertyName("port_range")]
        [JsonProperty("port_range")]
        [Description("Comma separated list of port ranges (allowing whitespace).")]
        public string PortRange { get; set; }
    }
}
