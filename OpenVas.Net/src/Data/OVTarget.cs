/*
 * Scan target model covering host lists to include and exclude, per-protocol credentials, the
 * ports to scan as either a range string or a nested port list, alive-test settings, reverse
 * lookup flags and the tasks that use the target. The names match across XML and both JSON
 * serializers.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using OpenVas.Net.API.Data;
using OpenVas.Net.Data.Enums;

namespace OpenVas.Net.Data;

[DataContract]
[OVData("target", "targets")]
public class OVTarget : OVEntity
{
    /// <summary>
    /// XmlElement on a list, so each hosts element in XML becomes one string with no wrapper
    /// element; ExcludeHosts works the same way.
    /// </summary>
    [XmlElement("hosts")]
    [JsonPropertyName("hosts")]
    [JsonProperty("hosts")]
    public List<string> Hosts { get; set; }

    [XmlElement("exclude_hosts")]
    [JsonPropertyName("exclude_hosts")]
    [JsonProperty("exclude_hosts")]
    public List<string> ExcludeHosts { get; set; }

    /// <summary>
    /// Non-nullable, so an absent element leaves 0.
    /// </summary>
    [XmlElement("max_hosts")]
    [JsonPropertyName("max_hosts")]
    [JsonProperty("max_hosts")]
    public int MaxHosts { get; set; }

    /// <summary>
    /// Five separate credential slots, one per protocol, each a full OVCredential that stays null
    /// when its element is missing.
    /// </summary>
    [XmlElement("ssh_credential")]
    [JsonPropertyName("ssh_credential")]
    [JsonProperty("ssh_credential")]
    public OVCredential SSHCredential { get; set; }

    [XmlElement("smb_credential")]
    [JsonPropertyName("smb_credential")]
    [JsonProperty("smb_credential")]
    public OVCredential SMBCredential { get; set; }

    [XmlElement("esxi_credential")]
    [JsonPropertyName("esxi_credential")]
    [JsonProperty("esxi_credential")]
    public OVCredential ESXiCredential { get; set; }

    [XmlElement("snmp_credential")]
    [JsonPropertyName("snmp_credential")]
    [JsonProperty("snmp_credential")]
    public OVCredential SNMPCredential { get; set; }

    [XmlElement("ssh_elevate_credential")]
    [JsonPropertyName("ssh_elevate_credential")]
    [JsonProperty("ssh_elevate_credential")]
    public OVCredential SSHElevateCredential { get; set; }

    /// <summary>
    /// Both PortRange and OvPortList describe ports; nothing in this class keeps the two
    /// consistent.
    /// </summary>
    [XmlElement("port_range")]
    [JsonPropertyName("port_range")]
    [JsonProperty("port_range")]
    public string PortRange { get; set; }

    [XmlElement("port_list")]
    [JsonPropertyName("port_list")]
    [JsonProperty("port_list")]
    public OVPortList OvPortList { get; set; }

    [XmlElement("alive_tests")]
    [JsonPropertyName("alive_tests")]
    [JsonProperty("alive_tests")]
    public AliveTest AliveTest { get; set; }

    /// <summary>
    /// These three flags are read from attributes on the target element, not from child elements.
    /// </summary>
    [XmlAttribute("reverse_lookup_only")]
    [JsonPropertyName("reverse_lookup_only")]
    [JsonProperty("reverse_lookup_only")]
    public bool ReverseLookupOnly { get; set; }

    [XmlAttribute("reverse_lookup_unify")]
    [JsonPropertyName("reverse_lookup_unify")]
    [JsonProperty("reverse_lookup_unify")]
    public bool ReverseLookupUnify { get; set; }

    [XmlAttribute("allow_simultaneous_ips")]
    [JsonPropertyName("allow_simultaneous_ips")]
    [JsonProperty("allow_simultaneous_ips")]
    public bool AllowSimultaneousIPs { get; set; }

    [XmlArray("tasks")]
    [XmlArrayItem("task")]
    [JsonPropertyName("tasks")]
    [JsonProperty("tasks")]
    public List<OVTask> Tasks { get; set; }
}
