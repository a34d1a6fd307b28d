/*
 * Builds a chain of entity types. It starts with an id carried as an XML attribute, adds a name
 * element, then adds full entity metadata: owner, comment, times, flags, permissions and user
 * tags. A separate named type keeps only permissions, for lighter read results. Each property
 * carries matching Newtonsoft, System.Text.Json and XmlSerializer names, so one type serves all
 * three formats.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data;

[DataContract]
public class OVBaseIdentifiable
    {
        [JsonProperty("id")]
        [JsonPropertyName("id")]
        [XmlAttribute("id")]
        public string Id { get; set; }

        /// <summary>
        /// Returns a new base instance holding only this Id, even when called on a derived type.
        /// Name and every other field are dropped, so the result serializes as just an id
        /// attribute.
        /// </summary>
        public OVBaseIdentifiable ToId()
        {
            return new OVBaseIdentifiable { Id = Id };
        }
    }

    [DataContract]
    public class OVBaseNamed : OVBaseIdentifiable
    {
        [JsonProperty("name")]
        [JsonPropertyName("name")]
        [XmlElement("name")]
        public string Name { get; set; }
    }

    [DataContract]
    public class OVEntity : OVBaseNamed
    {

        [JsonProperty("owner")]
        [JsonPropertyName("owner")]
        [XmlElement("owner")]
        public NamedField Owner { get; set; }

        [JsonProperty("comment")]
        [JsonPropertyName("comment")]
        [XmlElement("comment")]
        public string Comment { get; set; }

        /// <summary>
        /// These times are non-nullable, so an absent element leaves them at default(DateTime),
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty("creation_time")]
        [JsonPropertyName("creation_time")]
        [XmlElement("creation_time")]
        public DateTime CreationTime { get; set; }

        [JsonProperty("modification_time")]
        [JsonPropertyName("modification_time")]
        [XmlElement("modification_time")]
        public DateTime ModificationTime { get; set; }

        [JsonProperty("writable")]
        [JsonPropertyName("writable")]
        [XmlElement("writable")]
        public bool Writable { get; set; }

        [JsonProperty("in_use")]
        [JsonPropertyName("in_use")]
        [XmlElement("in_use")]
        public bool InUse { get; set; }

        /// <summary>
        /// The C# name differs from the wire name trash; serializers use the attribute names, so
        /// renaming the property keeps XML and JSON stable.
        /// </summary>
        [JsonProperty("trash")]

        [JsonPropertyName("trash")]
        [XmlElement("trash")]
        public bool IsInTrash { get; set; }

        /// <summary>
        /// XML nests each permission element inside one permissions wrapper. The list has no
        /// initializer, so it stays null when the wrapper is absent.
        /// </summary>
        [JsonProperty("permissions")]
        [JsonPropertyName("permissions")]
        [XmlArray("permissions")]
        [XmlArrayItem("permission")]
        public List<NamedField> Permissions { get; set; }

        [JsonProperty("user_tags")]
        [JsonPropertyName("user_tags")]
        [XmlElement("user_tags")]
        public UserTagsGroup UserTags { get; set; }
    }

  /// <summary>
  /// this class used for some of the read responses where we don't need the extra
  /// information such as comment, user_tags, etc...
  /// </summary>
    public class OVNamedWithPermissions : OVBaseNamed
    {
        [JsonProperty("permissions")]
        [JsonPropertyName("permissions")]
        [XmlArray("permissions")]
        [XmlArrayItem("permission")]
        public List<NamedField> Permissions { get; set; }
    }
