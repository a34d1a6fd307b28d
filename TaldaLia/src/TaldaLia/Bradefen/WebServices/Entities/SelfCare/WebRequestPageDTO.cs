using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Support;

namespace TaldaLia.Bradefen.WebServices.Entities.SelfCare;

/// <summary>
///     DTO for the WebRequestPage that allows customers to request a ticket
/// </summary>
[DataContract]
public class WebRequestPageDTO : BaseDTO
{
    /// <summary>
    ///     Name of the page
    /// </summary>
    [DataMember]
    public string Name { get; set; }

    /// <summary>
    ///     Description of the page
    /// </summary>
    [DataMember]
    public string Description { get; set; }

    /// <summary>
    ///     GUID that can be used by a web application to identify the page
    /// </summary>
    [DataMember]
    public Guid Guid { get; set; }


    /// <summary>
    ///     TicketPattern used to show the web request page
    /// </summary>
    [DataMember]
    public TicketPatternDTO TicketPattern { get; set; }

    /// <summary>
    ///     Flag that indicates if the web request page is active
    /// </summary>
    [DataMember]
    public bool Active { get; set; }

    /// <summary>
    ///     Address contact that should be used on hovering customer mails when a customer uses this web request page
    /// </summary>
    [DataMember]
    public int AddressContactI3D { get; set; }

    /// <summary>
    ///     Address that should be used on hovering customer mails when a customer uses this web request page
    /// </summary>
    [DataMember]
    public int AddressI3D { get; set; }

    /// <summary>
    ///     Customer that should be used on hovering customer mails when a customer uses this web request page
    /// </summary>
    [DataMember]
    public int CustomerI3D { get; set; }

    /// <summary>
    ///     Flag that indicates if the web request page is published
    /// </summary>
    [DataMember]
    public bool Published { get; set; }

    /// <summary>
    ///     Color for the header (we only save hex, we do not save the RGB part)
    /// </summary>
    [DataMember]
    public string Color1 { get; set; }

    /// <summary>
    ///     Color for the background (we only save hex, we do not save the RGB part)
    /// </summary>
    [DataMember]
    public string Color2 { get; set; }

    /// <summary>
    ///     Color for text in the header on surfaces that are using color 1 (we only save hex, we do not save the RGB part)
    /// </summary>
    [DataMember]
    public string Color3 { get; set; }

    /// <summary>
    ///     Color for text on the background on surfaces that are using color 2 (we only save hex, we do not save the RGB part)
    /// </summary>
    [DataMember]
    public string Color4 { get; set; }

    /// <summary>
    ///     Color for text on buttons that are using color 1 (we only save hex, we do not save the RGB part)
    /// </summary>
    [DataMember]
    public string Color5 { get; set; }

    /// <summary>
    ///     Display-text the fake request-creator client shows to the customer at the beginning
    /// </summary>
    [DataMember]
    public string Title { get; set; }

    /// <summary>
    ///     Additional display-text the fake request-creator client shows to the customer at the beginning
    /// </summary>
    [DataMember]
    public string SubTitle { get; set; }

    /// <summary>
    ///     Position of the text in the header from top (0 - 100, in percentage related to container size)
    /// </summary>
    [DataMember]
    public int TitleTop { get; set; }

    /// <summary>
    ///     Position of the text in the header from left (0 - 100, in percentage related to container size)
    /// </summary>
    [DataMember]
    public int TitleLeft { get; set; }

    /// <summary>
    ///     Flag that indicates if the name of the form values should be displayed to the customer
    /// </summary>
    [DataMember]
    public bool ShowFormTitles { get; set; }

    /// <summary>
    ///     Flag that indicates if the description of the form values should be displayed to the customer
    /// </summary>
    [DataMember]
    public bool ShowFormDescriptions { get; set; }

    /// <summary>
    ///     Image before the title (optional)
    /// </summary>
    [DataMember]
    public byte[] Logo { get; set; }

    /// <summary>
    ///     Space reserved for the description - leave empty will make it dynamicly
    /// </summary>
    [DataMember]
    public int? DescriptionWidth { get; set; }

    /// <summary>
    ///     Space reserved for the forms - leave empty will make it dynamicly
    /// </summary>
    [DataMember]
    public int? FormsWidth { get; set; }

    /// <summary>
    ///     A custom configuration string that can be used by specialized web applications
    /// </summary>
    [DataMember]
    public string ConfigurationString { get; set; }
}
