using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.RmaArea;

/// <summary>
///     Specific DTO for Rma with minimal overview information
/// </summary>
[DataContract]
public class RmaOverviewDTO : BaseDTO
{
    /// <summary>
    ///     RMA number
    /// </summary>
    [DataMember]
    public int RmaNumber { get; set; }

    /// <summary>
    ///     RMA is closed if 1
    /// </summary>
    [DataMember]
    public int IsClosed { get; set; }

    /// <summary>
    ///     Description of the RMA
    /// </summary>
    [DataMember]
    public string Description { get; set; }

    /// <summary>
    ///     Muss be RMAManager-based customer account
    /// </summary>
    [DataMember]
    public int AccountI3D { get; set; }

    /// <summary>
    ///     Name of the customer account
    /// </summary>
    [DataMember]
    public string AccountName { get; set; }

    /// <summary>
    ///     Corresponding helpdesk ticket for this RMA in RMAManager
    /// </summary>
    [DataMember]
    public int HelpdeskI3D { get; set; }

    /// <summary>
    ///     Number of corresponding RMAManager helpdesk ticket
    /// </summary>
    [DataMember]
    public int HelpdeskNumber { get; set; }

    /// <summary>
    ///     Date of RMA creation
    /// </summary>
    [DataMember]
    public DateTime CreatedDate { get; set; }

    /// <summary>
    ///     Due date of the whole RMA = due date of the helpdesk ticket
    /// </summary>
    [DataMember]
    public DateTime TicketDueDate { get; set; }

    /// <summary>
    ///     Flag that indicates help desk ticket should not be connected to a RMA article
    /// </summary>
    [DataMember]
    public bool NoArtic { get; set; }

    /// <summary>
    ///     Additional flag
    /// </summary>
    [DataMember]
    public bool NoDelivery { get; set; }

    /// <summary>
    ///     Additional flag
    /// </summary>
    [DataMember]
    public bool NoStock { get; set; }

    /// <summary>
    ///     DisplayValue
    /// </summary>
    [IgnoreDataMember]
    public string DisplayClosed
    {
        // Display-only value. IgnoreDataMember keeps it off the wire, so clients compute it
        // locally from IsClosed.
        get
        {
            // Only the exact value 1 counts as closed. For example, 1 gives "A", while 0, 2 or -1
            // give an empty string.
            if (IsClosed == 1)
                return "A";
            // An empty string rather than null, so bindings always receive a string.
            return string.Empty;
        }
    }
}
