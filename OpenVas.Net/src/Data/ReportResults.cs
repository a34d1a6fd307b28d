/*
 * Report-result, severity, certificate, credential and tag shapes, bound through matching XML,
 * System.Text.Json and Json.NET names. ReportResultCount splits totals into full and filtered
 * counts and holds a ReportResultDetail per level. ReportResults, ResultDelta and ResultDetection
 * wrap result records, and the remaining types stand alone. Lists marked XmlElement bind repeated
 * elements with no wrapper. Lists marked XmlArray and XmlArrayItem expect a wrapper element that
 * holds the items.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data;

[DataContract]
public class ReportResultCount
{
    /// <summary>
    /// Full and Filtered are ints here, whereas the per-level ReportResultDetail values are
    /// doubles, so a fractional per-level value still binds.
    /// </summary>
    [XmlElement("full")]
    [JsonPropertyName("full")]
    [JsonProperty("full")]
    public int Full { get; set; }

    [XmlElement("filtered")]
    [JsonPropertyName("filtered")]
    [JsonProperty("filtered")]
    public int Filtered { get; set; }

    [XmlElement("hole")]
    [JsonPropertyName("hole")]
    [JsonProperty("hole")]
    public ReportResultDetail Hole { get; set; }

    [XmlElement("info")]
    [JsonPropertyName("info")]
    [JsonProperty("info")]
    public ReportResultDetail Info { get; set; }

    [XmlElement("log")]
    [JsonPropertyName("log")]
    [JsonProperty("log")]
    public ReportResultDetail Log { get; set; }

    [XmlElement("warning")]
    [JsonPropertyName("warning")]
    [JsonProperty("warning")]
    public ReportResultDetail Warning { get; set; }
}

[DataContract]
public class ReportResultDetail
{
    [XmlElement("full")]
    [JsonPropertyName("full")]
    [JsonProperty("full")]
    public double Full { get; set; }
    
    [XmlElement("filtered")]
    [JsonPropertyName("filtered")]
    [JsonProperty("filtered")]
    public double Filtered { get; set; }
}

[DataContract]
public class ReportResults : DataList
{
    [XmlElement("result")]
    [JsonPropertyName("result")]
    [JsonProperty("result")]
    public List<OVReportResult> Results { get; set; }
}

/// <summary>
/// Adds a host name to the fields inherited from the asset link.
/// </summary>
public class ResultAssetHost : AssetLink
{
    [XmlElement("hostname")]
    [JsonPropertyName("hostname")]
    [JsonProperty("hostname")]
    public string HostName { get; set; }
}

/// <summary>
/// Pairs another result with a diff given as plain text, together with that result's notes and
/// overrides.
/// </summary>
public class ResultDelta
{
    [XmlElement("result")]
    [JsonPropertyName("result")]
    [JsonProperty("result")]
    public OVReportResult DeltaResult { get; set; }

    [XmlElement("diff")]
    [JsonPropertyName("diff")]
    [JsonProperty("diff")]
    public string Difference { get; set; }

    /// <summary>
    /// Unlike Results in ReportResults, notes and overrides each sit inside their own wrapper
    /// element, with one note or override child per entry.
    /// </summary>
    [XmlArray("notes")]
    [JsonPropertyName("notes")]
    [JsonProperty("notes")]
    [XmlArrayItem("note")]
    public List<OVNote> Notes { get; set; }

    [XmlArray("overrides")]
    [JsonPropertyName("overrides")]
    [JsonProperty("overrides")]
    [XmlArrayItem("override")]
    public List<Override> Overrides { get; set; }
}

public class ResultDetection
{
    [XmlElement("result")]
    [JsonPropertyName("result")]
    [JsonProperty("result")]
    public DetectionResult Result { get; set; }
}

public class DetectionResult : OVBaseIdentifiable
{
    /// <summary>
    /// Details need a details wrapper holding one detail element per name and value pair.
    /// </summary>
    [XmlArray("details")]
    [JsonPropertyName("details")]
    [JsonProperty("details")]
    [XmlArrayItem("detail")]
    public List<DetectionResultDetail> Details { get; set; }
}

public class DetectionResultDetail
{
    [XmlElement("name")]
    [JsonPropertyName("name")]
    [JsonProperty("name")]
    public string Name { get; set; }

    [XmlElement("value")]
    [JsonPropertyName("value")]
    [JsonProperty("value")]
    public string Value { get; set; }
}

[DataContract]
public class Severities
{
    /// <summary>
    /// The overall score is an attribute of the severities element, while each Severity below
    /// carries its own score as a child element.
    /// </summary>
    [XmlAttribute("score")]
    [JsonPropertyName("score")]
    [JsonProperty("score")]
    public double Score { get; set; }

    /// <summary>
    /// Each repeated severity element binds directly as one entry of the list, with no wrapper.
    /// </summary>
    [XmlElement("severity")]
    [JsonPropertyName("severity")]
    [JsonProperty("severity")]
    public List<Severity> SeverityList { get; set; }
}

[DataContract]
public class Severity
{
    [XmlAttribute("type")]
    [JsonPropertyName("type")]
    [JsonProperty("type")]
    public string Type { get; set; }

    [XmlElement("origin")]
    [JsonPropertyName("origin")]
    [JsonProperty("origin")]
    public string Origin { get; set; }

    /// <summary>
    /// Date is kept as a raw string, so binding does no date parsing and accepts any text.
    /// </summary>
    [XmlElement("date")]
    [JsonPropertyName("date")]
    [JsonProperty("date")]
    public string Date { get; set; }

    [XmlElement("score")]
    [JsonPropertyName("score")]
    [JsonProperty("score")]
    public double Score { get; set; }

    [XmlElement("value")]
    [JsonPropertyName("value")]
    [JsonProperty("value")]
    public string Value { get; set; }
}

/// <summary>
/// Only the field's order is mapped; XmlSerializer ignores any other child elements of field by
/// default.
/// </summary>
[DataContract]
public class SortingProperties
{
    [XmlElement("field")]
    [JsonPropertyName("field")]
    [JsonProperty("field")]
    public SortingField Field { get; set; }
}

[DataContract]
public class SortingField
{
    [XmlElement("order")]
    [JsonPropertyName("order")]
    [JsonProperty("order")]
    public string Order { get; set; }
}

[DataContract]
public class TaskPreference
{
    [XmlElement("name")]
    [JsonPropertyName("name")]
    [JsonProperty("name")]
    public string Name { get; set; }

    [XmlElement("scanner_name")]
    [JsonPropertyName("scanner_name")]
    [JsonProperty("scanner_name")]
    public string ScannerName { get; set; }

    [XmlElement("value")]
    [JsonPropertyName("value")]
    [JsonProperty("value")]
    public string Value { get; set; }
}

public class TLSCertificate
{
    [XmlElement("name")]
    [JsonPropertyName("name")]
    [JsonProperty("name")]
    public string Name { get; set; }

    [XmlElement("certificate")]
    [JsonPropertyName("certificate")]
    [JsonProperty("certificate")]
    public string Certificate { get; set; }

    /// <summary>
    /// Format is an attribute of the certificate element, while every other member is a child
    /// element.
    /// </summary>
    [XmlAttribute("format")]
    [JsonPropertyName("format")]
    [JsonProperty("format")]
    public string Format { get; set; }

    [XmlElement("sha256_fingerprint")]
    [JsonPropertyName("sha256_fingerprint")]
    [JsonProperty("sha256_fingerprint")]
    public string Sha256Fingerprint { get; set; }

    [XmlElement("md5_fingerprint")]
    [JsonPropertyName("md5_fingerprint")]
    [JsonProperty("md5_fingerprint")]
    public string Md5Fingerprint { get; set; }

    /// <summary>
    /// Valid is a bool, so its element text must be an xs:boolean value: true, false, 1 or 0.
    /// </summary>
    [XmlElement("valid")]
    [JsonPropertyName("valid")]
    [JsonProperty("valid")]
    public bool Valid { get; set; }

    /// <summary>
    /// Both times need xs:dateTime text; when the element is absent they stay DateTime.MinValue.
    /// </summary>
    [XmlElement("activation_time")]
    [JsonPropertyName("activation_time")]
    [JsonProperty("activation_time")]
    public DateTime ActivationTime { get; set; }

    [XmlElement("expiration_time")]
    [JsonPropertyName("expiration_time")]
    [JsonProperty("expiration_time")]
    public DateTime ExpirationTime { get; set; }

    [XmlElement("subject_dn")]
    [JsonPropertyName("subject_dn")]
    [JsonProperty("subject_dn")]
    public string SubjectDn { get; set; }

    [XmlElement("issuer_dn")]
    [JsonPropertyName("issuer_dn")]
    [JsonProperty("issuer_dn")]
    public string IssuerDn { get; set; }

    [XmlElement("serial")]
    [JsonPropertyName("serial")]
    [JsonProperty("serial")]
    public string Serial { get; set; }

    [XmlElement("host")]
    [JsonPropertyName("host")]
    [JsonProperty("host")]
    public TLSHost Host { get; set; }

    /// <summary>
    /// Ports sit in a ports wrapper with one port item per number, and each item's text is parsed
    /// as an int.
    /// </summary>
    [XmlArray("ports")]
    [JsonPropertyName("ports")]
    [JsonProperty("ports")]
    [XmlArrayItem("port")]
    public List<int> Ports { get; set; }
}

/// <summary>
/// TLSHost has only XML names, so the JSON serializers use the property names Ip and Hostname as
/// written.
/// </summary>
public class TLSHost
{
    [XmlElement("ip")]
    public string Ip { get; set; }

    [XmlElement("hostname")]
    public string Hostname { get; set; }
}

[XmlRoot("credentials")]
public class UserCredentials
{
    /// <summary>
    /// XmlSerializer needs a public parameterless constructor to create the object when it reads.
    /// </summary>
    public UserCredentials()
    {
    }

    /// <summary>
    /// Sets both fields at once. The object serializes as a credentials element with username and
    /// password children, and the password is sent as plain element text.
    /// </summary>
    public UserCredentials(string user, string password)
    {
        Username = user;
        Password = password;
    }

    [XmlElement("username")]
    [JsonPropertyName("username")]
    [JsonProperty("username")]
    public string Username { get; set; }
    
    [XmlElement("password")]
    [JsonPropertyName("password")]
    [JsonProperty("password")]
    public string Password { get; set; }
}

[DataContract]
public class UserTagsGroup
{
    /// <summary>
    /// Count is read from its own element; it is not derived from Tags.
    /// </summary>
    [XmlElement("count")]
    [JsonPropertyName("count")]
    [JsonProperty("count")]
    public int Count { get; set; }

    [XmlElement("tag")]
    [JsonPropertyName("tag")]
    [JsonProperty("tag")]
    public List<UserTag> Tags { get; set; }
}

[DataContract]
public class UserTag
{
    /// <summary>
    /// Id is an attribute of the tag element, and the other fields are child elements.
    /// </summary>
    [XmlAttribute("id")]
    [JsonPropertyName("id")]
    [JsonProperty("id")]
    public string Id { get; set; }

    [XmlElement("name")]
    [JsonPropertyName("name")]
    [JsonProperty("name")]
    public string Name { get; set; }

    [XmlElement("comment")]
    [JsonPropertyName("comment")]
    [JsonProperty("comment")]
    public string Comment { get; set; }

    [XmlElement("value")]
    [JsonPropertyName("value")]
    [JsonProperty("value")]
    public string Value { get; set; }
}
