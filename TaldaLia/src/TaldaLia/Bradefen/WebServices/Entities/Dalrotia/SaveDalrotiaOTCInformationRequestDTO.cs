/*
 * Alongside the code it carries the mail address, a user count, a runtime, and the product
 * identifier and name. All are plain members with no checks on their values.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia;

/// <summary>
/// Data for storing one Dalrotia OTC code.
/// </summary>
[DataContract]
public class SaveDalrotiaOTCInformationRequestDTO
{
    [DataMember]
    public string EMail { get; set; }

    [DataMember]
    public string OTC { get; set; }

    [DataMember]
    public int DalrotiaUsers { get; set; }

    [DataMember]
    public int DalrotiaRuntime { get; set; }

    [DataMember]
    public int DalrotiaProductID { get; set; }

    [DataMember]
    public string DalrotiaProductName { get; set; }
}
