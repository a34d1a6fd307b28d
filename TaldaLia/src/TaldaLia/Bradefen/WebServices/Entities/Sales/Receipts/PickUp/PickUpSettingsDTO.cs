/*
 * Carries pick-up list settings as a data contract; NewPickupListVersionUpdateDate shares its name
 * with its type from Bradefen.Interfaces.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.Sales.Receipts.PickUps;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.PickUp;

[DataContract]
public class PickUpSettingsDTO
{
    [DataMember]
    public NewPickupListVersionUpdateDate NewPickupListVersionUpdateDate { get; set; }

    [DataMember]
    public bool NewPickupListVersionUpdateEditor { get; set; }
}
