/*
 * Carries an asset identifier, written as an asset_id attribute in XML and an asset_id key in
 * JSON.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data;

[DataContract]
public class AssetLink
{
    [JsonProperty("asset_id")]
    [JsonPropertyName("asset_id")]
    [XmlAttribute("asset_id")]
    public string AssetID { get; set; }
}
