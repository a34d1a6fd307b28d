/*
 * Declares a note entity with only the inherited OVEntity fields and its OVData tags.
 */
using System.Xml.Serialization;

using System.Text.Json.Serialization;

using Newtonsoft.Json;

using OpenVas.Net.API.Data;

namespace OpenVas.Net.Data;

[OVData("note", "notes")]
public class OVNote
    : OVEntity {
}
