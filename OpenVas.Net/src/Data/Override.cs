/*
 * An identified item that adds no members to OVBaseIdentifiable.
 */
using System.Runtime.Serialization;

namespace OpenVas.Net.Data;

[DataContract]
public class Override : OVBaseIdentifiable
{
}
