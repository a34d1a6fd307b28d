/*
 * Data contract for copying documentation pages: a list of page I3D values, the RootI3D and
 * CustomerI3D they go with, and an optional parent page and parent root.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.Monitoring;

[DataContract(Name = nameof(CopyDocumentationPageTemplateRequest))]
public class CopyDocumentationPageTemplateRequest
{
    [DataMember]
    public List<int> DocumentationPageI3Ds { get; set; }
    [DataMember]
    public int RootI3D { get; set; }
    [DataMember]
    public int CustomerI3D { get; set; }
    /// <summary>
    /// Nullable like ParentRootI3D, so a copy may be sent without any parent.
    /// </summary>
    [DataMember]
    public int? ParentPageI3D { get; set; }
    [DataMember]
    public int? ParentRootI3D { get; set; }
}
