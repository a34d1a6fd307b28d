/*
 * A named, identified item with no members beyond those of OVBaseNamed.
 */
using System.Runtime.Serialization;

namespace OpenVas.Net.Data;

[DataContract]
public class FamilyData : OVBaseNamed
{
}
