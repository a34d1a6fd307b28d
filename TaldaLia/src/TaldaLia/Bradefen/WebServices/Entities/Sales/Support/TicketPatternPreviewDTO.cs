using System.Runtime.Serialization;
using Bradefen.Interfaces.SelfCare;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support;

/// <summary>
///     DTO of a ticket pattern for MVP-SelfCarePortal
/// </summary>
[DataContract]
public class TicketPatternPreviewDTO : BaseDTO
{
    /// <summary>
    ///     Caption of the ticket
    /// </summary>
    [DataMember]
    public string Caption { get; set; }

    /// <summary>
    ///     Referenced ticket if exsisting
    /// </summary>
    [DataMember]
    public int? BelongsToObjectI3D { get; set; }

    /// <summary>
    ///     Kind of the referenz
    /// </summary>
    [DataMember]
    public int? BelongsToObjectKind { get; set; }

    /// <summary>
    ///     Priority of the ticket
    /// </summary>
    [DataMember]
    public int? PriorityI3D { get; set; }

    /// <summary>
    ///     State of the ticket (open, closed...)
    /// </summary>
    [DataMember]
    public bool IsActive { get; set; }

    /// <summary>
    ///     Type of the ticket
    /// </summary>
    [DataMember]
    public int? TypeI3D { get; set; }

    /// <summary>
    ///     Category of the ticket
    /// </summary>
    [DataMember]
    public int? MainCategoryI3D { get; set; }

    /// <summary>
    ///     Sub category 1 of the ticket
    /// </summary>
    [DataMember]
    public int? SubCategory1I3D { get; set; }

    /// <summary>
    ///     Sub category 2 of the ticket
    /// </summary>
    [DataMember]
    public int? SubCategory2I3D { get; set; }

    /// <summary>
    ///     Status of the ticket
    /// </summary>
    [DataMember]
    public int? TicketStatusI3D { get; set; }

    /// <summary>
    ///     Customer of the ticket
    /// </summary>
    [DataMember]
    public int? CustomerI3D { get; set; }

    /// <summary>
    ///     Address of the customer
    /// </summary>
    [DataMember]
    public int? AddressI3D { get; set; }

    /// <summary>
    ///     Article of the ticket
    /// </summary>
    [DataMember]
    public int? ArticleI3D { get; set; }

    /// <summary>
    ///     Material of the ticket
    /// </summary>
    [DataMember]
    public int? MaterialGroupI3D { get; set; }

    /// <summary>
    ///     Secondary Material of the ticket
    /// </summary>
    [DataMember]
    public int? SecondaryMaterialGroupI3D { get; set; }

    /// <summary>
    ///     Contact of the address
    /// </summary>
    [DataMember]
    public int? AddressContactI3D { get; set; }

    /// <summary>
    ///     Contract of the ticket
    /// </summary>
    [DataMember]
    public int? ContractI3D { get; set; }

    /// <summary>
    ///     Department of the ticket
    /// </summary>
    [DataMember]
    public int? DepartmentI3D { get; set; }

    /// <summary>
    ///     Responsible person of the ticket
    /// </summary>
    [DataMember]
    public int? ResponsiblePersonI3D { get; set; }

    /// <summary>
    ///     Receipt template assigned to the ticket
    /// </summary>
    [DataMember]
    public int? ReceiptTemplateI3D { get; set; }

    /// <summary>
    ///     Flag which indicates if purchasing via invoice should be blocked
    /// </summary>
    [DataMember]
    public bool? BlockPurchasing { get; set; }

    /// <summary>
    ///     Flag which indicates if a receipt should be attached to ticket acknowledge mails
    /// </summary>
    [DataMember]
    public bool? AttachReceipt { get; set; }

    /// <summary>
    ///     Flag which indicates if sendings from customer should be ignored
    /// </summary>
    [DataMember]
    public bool? FreeFlag1 { get; set; }

    /// <summary>
    ///     Flag which indicated if the ticket is a RMA-Ticket
    /// </summary>
    [DataMember]
    public bool? IsRMA { get; set; }

    /// <summary>
    ///     Short description of the ticket
    /// </summary>
    [DataMember]
    public string ShortDescription { get; set; }

    /// <summary>
    ///     Name of the customer
    /// </summary>
    [DataMember]
    public string CustomerName { get; set; }

    /// <summary>
    ///     Tags of the ticket
    /// </summary>
    [DataMember]
    public string Tags { get; set; }

    /// <summary>
    ///     Additional text
    /// </summary>
    [DataMember]
    public string Description { get; set; }

    /// <summary>
    ///     Internal text
    /// </summary>
    [DataMember]
    public string InternalNote { get; set; }

    /// <summary>
    ///     Category of the ticket
    /// </summary>
    [DataMember]
    public int? PatternCategoryI3D { get; set; }

    /// <summary>
    ///     Name of the category
    /// </summary>
    [DataMember]
    public string PatternCategoryName { get; set; }

    /// <summary>
    ///     Description of the pattern
    /// </summary>
    [DataMember]
    public string PatternDescription { get; set; }

    /// <summary>
    ///     Image of the pattern
    /// </summary>
    [DataMember]
    public byte[] Image { get; set; }

    /// <summary>
    ///     Visible to customer
    /// </summary>
    [DataMember]
    public bool? IsPublic { get; set; }

    /// <summary>
    ///     Global in Customer portal
    /// </summary>
    [DataMember]
    public bool? IsGlobal { get; set; }

    /// <summary>
    ///     Is Internal used - self care
    /// </summary>
    [DataMember]
    public bool? IsInternal { get; set; }

    /// <summary>
    ///     Timespan in hours until the ticket is due to customer or internal
    /// </summary>
    [DataMember]
    public float? PlannedDurationInHours { get; set; }

    /// <summary>
    ///     Default mapping rule type
    /// </summary>
    [DataMember]
    public MappingRuleType? DefaultMappingRuleType { get; set; }

    /// <summary>
    ///     Ticket Pattern Type
    /// </summary>
    [DataMember]
    public TicketPatternType? TicketPatternType { get; set; }

    /// <summary>
    ///     ID of the self care filter
    /// </summary>
    [DataMember]
    public int? AccountCustomFilterI3D { get; set; }

    /// <summary>
    ///     Flags that indicates what kind of documents the customer is allowed to upload
    /// </summary>
    [DataMember]
    public RequiredDocumentTypes RequiredDocumentTypes { get; set; }

    /// <summary>
    ///     Ticket Pattern Duration in Days
    /// </summary>
    [DataMember]
    public int DurationInDays { get; set; }

    /// <summary>
    ///     Version of the ticket pattern
    /// </summary>
    [DataMember]
    public string Version { get; set; }

    /// <summary>
    ///     Additional Text 2
    /// </summary>
    [DataMember]
    public string AdditionalText2 { get; set; }
}
