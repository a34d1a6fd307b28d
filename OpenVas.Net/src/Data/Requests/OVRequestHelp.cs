/*
 * Options for the help command, written as format and type attributes on a help element. Both
 * values are enums, so the attribute text comes from the XML names that HelpFormat and HelpType
 * define. Leaving Type at its default still emits the attribute, because XmlSerializer always
 * writes value-type attributes.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data.Requests
{
    [XmlRoot("help")]
    [DataContract]
    public class OVRequestHelp: OVBaseRequest
    {
        /// <summary>
        /// Required help format.
        /// </summary>
        [XmlAttribute("format")]
        [JsonPropertyName("format")]
        [JsonProperty("format")]
        [Description("(\"html\", \"HTML\", \"rnc\", \"RNC\", \"text\", \"TEXT\", \"xml\" or \"XML\") Required help format.")]
        public HelpFormat Format { get; set; }
        
        /// <summary>
        /// Help type, currently only blank or "brief" for XML format.
        /// </summary>
        [XmlAttribute("type")]
        [JsonPropertyName("type")]
        [JsonProperty("type")]
        [Description("(\"brief\" or \"\") Help type, currently only blank or \"brief\" for XML format.")]
        public HelpType Type { get; set; }
    }
}
