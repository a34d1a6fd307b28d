using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.PasswordManager
{
    /// <summary>
    /// Represents customer access data export.
    /// </summary>
    [DataContract]
    public class CustomerAccessDataExportDTO : BaseDTO
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerAccessDataExportDTO"/> class.
        /// </summary>
        public CustomerAccessDataExportDTO()
        {
            // A new export starts with an empty list, so files can be added without a null check.
            // DataContractSerializer does not run constructors when it deserializes, so a received
            // instance can still have a null list.
            ItemFilesAndImages = new List<CustomerAccessDataFileDTO>();
        }

        /// <summary>
        /// Gets or sets the category i3d.
        /// </summary>
        /// <value>
        /// The category i3d.
        /// </value>
        [DataMember]
        public int CategoryI3D { get; set; }

        /// <summary>
        /// Gets or sets the name of the category.
        /// </summary>
        /// <value>
        /// The name of the category.
        /// </value>
        [DataMember]
        public string CategoryName { get; set; }

        /// <summary>
        /// Gets or sets the customer access data export kind.
        /// </summary>
        /// <value>
        /// The customer access data export kind.
        /// </value>
        [DataMember]
        public CustomerAccessDataExportType CustomerAccessDataExportType { get; set; }

        /// <summary>
        /// Gets or sets the category items table x LSX.
        /// </summary>
        /// <value>
        /// The category items table x LSX.
        /// </value>
        [DataMember]
        public byte[] CategoryItemsTableXLSX { get; set; }

        /// <summary>
        /// Gets or sets the category items table CSV.
        /// </summary>
        /// <value>
        /// The category items table CSV.
        /// </value>
        [DataMember]
        public byte[] CategoryItemsTableCSV { get; set; }

        /// <summary>
        /// Gets or sets the item files and images.
        /// </summary>
        /// <value>
        /// The item files and images.
        /// </value>
        [DataMember]
        public List<CustomerAccessDataFileDTO> ItemFilesAndImages { get; set; }

        /// <summary>
        /// Gets or sets the export error message.
        /// </summary>
        /// <value>
        /// The export error message.
        /// </value>
        [DataMember]
        public string ExportErrorMessage { get; set; }
    }
}
