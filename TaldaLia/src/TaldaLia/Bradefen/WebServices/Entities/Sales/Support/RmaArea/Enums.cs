/*
 * Two data-contract enums for the RMA area: RMAState carries German Description labels, and
 * RmaArticleSearchKind numbers search kinds from 0.
 */
using System.ComponentModel;
using System.Runtime.Serialization;


namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.RmaArea
{
    /// <summary>
    /// Numbering starts at 1, so a zeroed RMAState field names no member.
    /// </summary>
    [DataContract]
    public enum RMAState
    {
        [EnumMember, Description("aktiv")]
        Active = 1,
        [EnumMember, Description("geschlossen")]
        Closed = 2,
        [EnumMember, Description("storniert")]
        Canceled = 3
    }
    [DataContract]
    public enum RmaArticleSearchKind
    {
        [EnumMember]
        SerialNumber = 0,
        [EnumMember]
        ArticleCode = 1,
        [EnumMember]
        InvoiceNumber = 2
    }
}
