/*
 * Carries one help desk shape setting record across the web service boundary as a data contract
 * with no behavior of its own. Every property is marked [DataMember], so the data contract
 * serializer writes each one. Nullable ints mark optional references, and two members hold nested
 * DTOs next to the plain id fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Data.WebServices.Sales.Support;

namespace Bradefen.Data.WebServices.Services.Workflows;

/// <summary>
/// [Serializable] lets runtime serializers that honor that attribute handle the type.
/// [DataContract] limits data contract serialization to the members marked [DataMember].
/// </summary>
[Serializable]
[DataContract]
public class HelpDeskShapeSettingDetailDTO
{
    [DataMember]
    public int I3D { get; set; }

    [DataMember]
    public int MandatorPostBoxWorkflowI3D { get; set; }

    [DataMember]
    public int ShapeI3D { get; set; }

    [DataMember]
    public int TypeI3D { get; set; }

    [DataMember]
    public int CategoryI3D { get; set; }

    /// <summary>
    /// The int? members serialize a missing value as nil, so readers must check HasValue before
    /// using the id.
    /// </summary>
    [DataMember]
    public int? SubCategroy1I3D { get; set; }

    [DataMember]
    public int? SubCategory2I3D { get; set; }

    [DataMember]
    public int? PriorityI3D { get; set; }

    [DataMember]
    public string Description { get; set; }

    [DataMember]
    public string ShortDescription { get; set; }

    [DataMember]
    public string FreeText1 { get; set; }

    [DataMember]
    public int? Status { get; set; }

    [DataMember]
    public int? ResponsiblePerson { get; set; }

    [DataMember]
    public string Editors { get; set; }

    [DataMember]
    public bool IsDeleted { get; set; }

    [DataMember]
    public int CreatedParticipantI3D { get; set; }

    [DataMember]
    public DateTime CreatedDateTime { get; set; }

    [DataMember]
    public int? ModifiedParticipantI3D { get; set; }

    [DataMember]
    public DateTime? ModifiedDateTime { get; set; }

    [DataMember]
    public int CTRTypeI3D { get; set; }

    [DataMember]
    public string CategoryPaternDescription { get; set; }

    [DataMember]
    public bool Extended { get; set; }

    [DataMember]
    public int CustomerNumber { get; set; }

    /// <summary>
    /// The editor DTO list sits next to the Editors string, and nothing here keeps the two in step.
    /// </summary>
    [DataMember]
    public IList<CTRTypeEditorDTO> HelpdeskEditors { get; set; }

    /// <summary>
    /// The nested employee preview travels beside the plain ResponsiblePerson int?, and no code
    /// here ties them together, so whoever sets one must set the other.
    /// </summary>
    [DataMember]
    public EmployeePreviewDTO ResponsiblePersonEmployee { get; set; }
}
