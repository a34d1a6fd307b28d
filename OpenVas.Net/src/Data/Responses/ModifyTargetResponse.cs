using System.Xml.Serialization;

namespace OpenVas.Net.Data.Responses;

/// <summary>
/// A command to modify a target. Regular response from <see cref="Requests.OVModifyTarget"/>
/// </summary>
[XmlRoot("modify_target_response")]
public class ModifyTargetResponse : OVBaseResponse
{
}
