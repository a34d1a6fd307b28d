/*
 * Text block contract with a name, description, customer link, group, rich text, editor and
 * creator links, timestamps, and active and ticket-only flags.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.Customers.TextBlock;

[DataContract]
public class BusinessTextBlockDTO : BaseDTO
{
    /// <summary>
    /// Sets the audit fields to zero and null, which match the CLR defaults. DataContractSerializer
    /// skips constructors, so deserialized instances get the same defaults without this code.
    /// </summary>
    public BusinessTextBlockDTO()
    {
        this.EditorI3D = 0;
        this.CreaterI3D = 0;
        this.ChangedDate = null;
        this.CreatedDate = null;
    }

    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public string Description { get; set; }

    [DataMember]
    public int CustomerI3D { get; set; }

    [DataMember]
    public BusinessTextBlockGroupDTO TextBlockGroup { get; set; }

    [DataMember]
    public string Richtext { get; set; }

    [DataMember]
    public int EditorI3D { get; set; }

    [DataMember]
    public int CreaterI3D { get; set; }

    [DataMember]
    public DateTime? ChangedDate { get; set; }

    [DataMember]
    public DateTime? CreatedDate { get; set; }

    [DataMember]
    public bool IsOnlyForTickets { get; set; }

    [DataMember]
    public bool IsActive { get; set; }
}
