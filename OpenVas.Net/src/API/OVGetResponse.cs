/*
 * The generic reply to get commands. Results holds the parsed entries of T next to the returned
 * filter, sort, range and count. Results, Range and Count have no explicit XML or JSON names.
 */
using System.ComponentModel;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using OpenVas.Net.Data;
using System.Xml.Serialization;

namespace OpenVas.Net.API;

public class OVGetResponse<T>: OVBaseResponse
{
    [Description("Generic collection of the requested data.")]
    public List<T> Results { get; set; }
    
    [XmlElement("filters")]
    [JsonPropertyName("filters")]
    [JsonProperty("filters")]
    public OVFilter Filters { get; set; }
    
    [XmlElement("sort")]
    [JsonPropertyName("sort")]
    [JsonProperty("sort")]
    public SortingField Sorting { get; set; }
    
    public ItemRange Range { get; set; }
    
    public Count Count { get; set; }
}
