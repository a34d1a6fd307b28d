/*
 * Describes one order line to import, carrying ArticleCode and ManufacturerNumber strings with a
 * quantity, an optional price and delivery date, serial numbers, a position text and extra
 * custom-table data.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Customizations.CustomTables;

namespace Bradefen.Data.WebServices.Sales.Receipts.OrderImport
{
    [DataContract]
    public class ImportOrderPositionDTO
    {
        public ImportOrderPositionDTO()
        {
            // Only SerialNumbers gets an empty list here, so AddAdditionalInformations stays null
            // on a new instance until it is assigned.
            SerialNumbers = new List<string>();
        }

        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public string ArticleCode { get; set; }

        [DataMember]
        public string ManufacturerNumber { get; set; }

        /// <summary>
        /// Price is nullable, so an absent price is null and not 0.
        /// </summary>
        [DataMember]
        public decimal? Price { get; set; }

        [DataMember]
        public DateTime? DeliveryDate { get; set; }

        [DataMember]
        public IList<string> SerialNumbers { get; set; }

        [DataMember]
        public string PositionText { get; set; }

        [DataMember]
        public IList<CustomTableDTO> AddAdditionalInformations { get; set; }
    }
}
