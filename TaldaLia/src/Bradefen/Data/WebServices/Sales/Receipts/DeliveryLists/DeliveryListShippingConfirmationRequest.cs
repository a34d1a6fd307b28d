/*
 * Request contract naming one delivery list by its I3D key, with a SendFullReport flag and a list
 * of EDIDocumentsDTO entries; Documents stays null unless the caller sets it.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Administration.FileManagement;
using Bradefen.Interfaces.BL;

namespace Bradefen.Data.WebServices.Sales.Receipts.DeliveryLists
{
    [DataContract]
    public class DeliveryListShippingConfirmationRequest
    {
        [DataMember]
        public int DeliveryListI3D { get; set; }
        [DataMember]
        public bool SendFullReport { get; set; }
        [DataMember]
        public List<EDIDocumentsDTO> Documents { get; set; }
    }
}
