/*
 * Serializable settings holding the subject and body of a web form link message to a customer,
 * plus two optional integer settings.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support;

[DataContract]
public class TicketPatternSettingsDTO
{
    [DataMember]
    public string SendWebFormLinkToCustomerSubject { get; set; }

    [DataMember]
    public string SendWebFormLinkToCustomerBody { get; set; }

    /// <summary>
    /// The null default keeps an unset value distinct from zero.
    /// </summary>
    [DataMember]
    public int? DefaultInternalContactI3D { get; set; } = null;

    [DataMember]
    public int? WebFormLinkExpirationInMinutes { get; set; } = null;
}
