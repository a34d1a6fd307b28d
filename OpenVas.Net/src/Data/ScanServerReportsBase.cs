/*
 * Declares report pieces: a delta wrapper holding a second report, a count detail, and an error
 * block with its count and messages. Each message carries host, port, NVT and severity details;
 * the host holds an AssetLink, and the NVT holds an OID attribute.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data;

[DataContract]
public class ReportDelta
{
    [JsonProperty("report")]
    [JsonPropertyName("report")]
    [XmlElement("report")]
    [Description("Second report, for delta reports.")]
    public InnerReport Report { get; set; }
}

[DataContract]
public class ReportCountDetail
{
    [JsonProperty("count")]
    [JsonPropertyName("count")]
    [XmlElement("count")]
    public int Count { get; set; }

    /// <summary>
    /// XmlSerializer and Newtonsoft.Json both call this before writing Count. A negative count,
    /// such as -1, is left out, and 0 and above are written.
    /// </summary>
    public bool ShouldSerializeCount()
    {
        return Count >= 0;
    }
}

[DataContract]
public class ReportErrors
{
    [JsonProperty("count")]
    [JsonPropertyName("count")]
    [XmlElement("count")]
    public int Count { get; set; }

    [JsonProperty("error")]
    [JsonPropertyName("error")]
    [XmlElement("error")]
    public List<ErrorMessage> Errors { get; set; }
}

[DataContract]
public class ErrorMessage
{
    [JsonProperty("host")]
    [JsonPropertyName("host")]
    [XmlElement("host")]
    [Description("The host of the error message.")]
    public ErrorHost Host { get; set; }

    [JsonProperty("port")]
    [JsonPropertyName("port")]
    [XmlElement("port")]
    [Description("The port (location) of the error message.")]
    public string Port { get; set; }

    [JsonProperty("description")]
    [JsonPropertyName("description")]
    [XmlElement("description")]
    [Description("The description of the error message.")]
    public string Description { get; set; }

    [JsonProperty("nvt")]
    [JsonPropertyName("nvt")]
    [XmlElement("nvt")]
    [Description("The NVT that generated the error message.")]
    public ErrorNvt Nvt { get; set; }

    [JsonProperty("scan_nvt_version")]
    [JsonPropertyName("scan_nvt_version")]
    [XmlElement("scan_nvt_version")]
    [Description("The NVT version that generated the error.")]
    public string ScanNvtVersion { get; set; }

    [JsonProperty("severity")]
    [JsonPropertyName("severity")]
    [XmlElement("severity")]
    [Description("The severity score of the error message.")]
    public decimal Severity { get; set; }

}

[DataContract]
public class ErrorHost
{
    [JsonProperty("asset")]
    [JsonPropertyName("asset")]
    [XmlElement("asset")]
    public AssetLink Asset { get; set; }
}

[DataContract]
public class ErrorNvt
{
    [JsonProperty("oid")]
    [JsonPropertyName("oid")]
    [XmlAttribute("oid")]
    [Description("The OID of the NVT.")]
    public string Oid { get; set; }

    [JsonProperty("name")]
    [JsonPropertyName("name")]
    [XmlElement("name")]
    [Description("The name of the NVT.")]
    public string Name { get; set; }

    [JsonProperty("type")]
    [JsonPropertyName("type")]
    [XmlElement("type")]
    [Description("The type of the NVT.")]
    public string Type { get; set; }

    [JsonProperty("cvss_base")]
    [JsonPropertyName("cvss_base")]
    [XmlElement("cvss_base")]
    [Description("The base CVSS score of the NVT.")]
    public decimal CvssBase { get; set; }
}
