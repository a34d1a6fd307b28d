/*
 * Carries one incoming order for import through the web service: customer and order numbers,
 * contact person, addresses, conditions as plain text, and its positions. Unlike the receipt DTOs,
 * it refers to the customer and the conditions by strings rather than I3D values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Receipts.OrderImport
{
    [DataContract]
    public class ImportOrderDTO
    {
        /// <summary>
        /// The nested objects start empty rather than null, so on a fresh instance a caller can set
        /// dto.InvoiceAddress.City directly without a null check. CompleteDelivery defaults to
        /// true, so the flag reads true unless it is set to false.
        /// </summary>
        public ImportOrderDTO()
        {
            CompleteDelivery = true;
            Positions = new List<ImportOrderPositionDTO>();
            InvoiceAddress = new ImportOrderAddressDTO();
            DeliveryAddress = new ImportOrderAddressDTO();
            ContactPerson = new ImportOrderContactPersonDTO();
        }

        [DataMember]
        public string CustomerNumber { get; set; }

        [DataMember]
        public string OrderNumber { get; set; }

        /// <summary>
        /// OrderDate is non-nullable, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime OrderDate { get; set; }

        [DataMember]
        public string AdditionalInformation { get; set; }

        [DataMember]
        public string ProjectNumber { get; set; }

        [DataMember]
        public ImportOrderContactPersonDTO ContactPerson { get; set; }

        [DataMember]
        public ImportOrderAddressDTO InvoiceAddress { get; set; }

        [DataMember]
        public ImportOrderAddressDTO DeliveryAddress { get; set; }

        [DataMember]
        public string Information { get; set; }

        /// <summary>
        /// Währungscode
        /// </summary>
        [DataMember]
        public string Currency { get; set; }

        [DataMember]
        public bool CompleteDelivery { get; set; }

        [DataMember]
        public IList<ImportOrderPositionDTO> Positions { get; set; }

        [DataMember]
        public string SpecialRequirements { get; set; }

        [DataMember]
        public string DeliveryInfo { get; set; }

        [DataMember]
        public string DeliveryCondition { get; set; }

        [DataMember]
        public string PaymentCondition { get; set; }
    }
}
