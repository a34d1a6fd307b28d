/*
 * Report format model plus its helper types: FileInfo for named file contents, TrustInfo for
 * signature trust results and Param for format parameters. The same wire names are declared for
 * XmlSerializer, System.Text.Json and Newtonsoft.Json. Param can point back to an OVReportFormat,
 * and OVReportFormat holds a list of Param, so the two types nest in each other.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using OpenVas.Net.API.Data;

namespace OpenVas.Net.Data;

 [DataContract]
    public class OVReportFormat : OVEntity
    {
        [XmlElement("extension")]
        [JsonPropertyName("extension")]
        [JsonProperty("extension")]
        public string Extension { get; set; }

        [XmlElement("content_type")]
        [JsonPropertyName("content_type")]
        [JsonProperty("content_type")]
        public string ContentType { get; set; }

        [XmlElement("summary")]
        [JsonPropertyName("summary")]
        [JsonProperty("summary")]
        public string Summary { get; set; }

        [XmlElement("description")]
        [JsonPropertyName("description")]
        [JsonProperty("description")]
        public string Description { get; set; }

        [XmlArray("alerts")]
        [XmlArrayItem("alert")]
        [JsonPropertyName("alerts")]
        [JsonProperty("alerts")]
        public List<OVAlert> Alerts { get; set; }

        /// <summary>
        /// Repeated file elements with no wrapper, each mapped to one FileInfo. The FileInfo here
        /// is the type declared below, not System.IO.FileInfo, because a type in the enclosing
        /// namespace takes precedence over imported namespaces.
        /// </summary>
        [XmlElement("file")]
        [JsonPropertyName("file")]
        [JsonProperty("file")]
        public List<FileInfo> File { get; set; }

        [XmlElement("signature")]
        [JsonPropertyName("signature")]
        [JsonProperty("signature")]
        public string Signature { get; set; }

        [XmlElement("trust")]
        [JsonPropertyName("trust")]
        [JsonProperty("trust")]
        public TrustInfo Trust { get; set; }

        [XmlElement("active")]
        [JsonPropertyName("active")]
        [JsonProperty("active")]
        public bool Active { get; set; }

        [XmlElement("predefined")]
        [JsonPropertyName("predefined")]
        [JsonProperty("predefined")]
        public bool Predefined { get; set; }

        /// <summary>
        /// Nullable, so an absent element stays null rather than false, unlike Active and
        /// Predefined, which default to false.
        /// </summary>
        [XmlElement("deprecated")]
        [JsonPropertyName("deprecated")]
        [JsonProperty("deprecated")]
        public bool? Deprecated { get; set; }

        /// <summary>
        /// Each param element becomes one Param; the wire name is singular while the property name
        /// is plural.
        /// </summary>
        [XmlElement("param")]
        [JsonPropertyName("param")]
        [JsonProperty("param")]
        public List<Param> Params { get; set; }
    }

    /// <summary>
    /// A file element whose name comes from an attribute and whose body is the element's own text.
    /// </summary>
    [DataContract]
    public class FileInfo
    {
        [XmlAttribute("name")]
        [JsonPropertyName("name")]
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// XmlText binds the element's text content. With no JSON name attributes, both JSON
        /// libraries use the property name FileText as the key by default.
        /// </summary>
        [XmlText] public string FileText { get; set; }
    }

    [DataContract]
    public class TrustInfo
    {
        [XmlAttribute("name")]
        [JsonPropertyName("name")]
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Non-nullable, so a missing time element leaves DateTime.MinValue.
        /// </summary>
        [XmlElement("time")]
        [JsonPropertyName("time")]
        [JsonProperty("time")]
        public DateTime Time { get; set; }

        [XmlElement("result")]
        [JsonPropertyName("result")]
        [JsonProperty("result")]
        public string Result { get; set; }
    }

    [DataContract]
    public class Param
    {
        [XmlElement("name")]
        [JsonPropertyName("name")]
        [JsonProperty("name")]
        public string Name { get; set; }

        [XmlElement("type")]
        [JsonPropertyName("type")]
        [JsonProperty("type")]
        public string Type { get; set; }

        /// <summary>
        /// Min and Max are nullable, so an absent bound stays null instead of reading as 0.
        /// </summary>
        [XmlElement("min")]
        [JsonPropertyName("min")]
        [JsonProperty("min")]
        public int? Min { get; set; }

        [XmlElement("max")]
        [JsonPropertyName("max")]
        [JsonProperty("max")]
        public int? Max { get; set; }

        [XmlElement("options")]
        [JsonPropertyName("options")]
        [JsonProperty("options")]
        public List<string> Options { get; set; }


        [XmlElement("value")]
        [JsonPropertyName("value")]
        [JsonProperty("value")]
        public string Value { get; set; }

        [XmlElement("report_format")]
        [JsonPropertyName("report_format")]
        [JsonProperty("report_format")]
        public OVReportFormat ReportFormat { get; set; }

        [XmlElement("default")]
        [JsonPropertyName("default")]
        [JsonProperty("default")]
        public string Default { get; set; }
    }
