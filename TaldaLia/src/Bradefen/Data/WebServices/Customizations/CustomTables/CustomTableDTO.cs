/*
 * Represents a custom table addressed by schema and name. Its data is a list of rows, and each row
 * carries its own list of column values.
 */
namespace Bradefen.Data.WebServices.Customizations.CustomTables
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class CustomTableDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Schema { get; set; }

        [DataMember]
        public IList<CustomTableRowDTO> Rows { get; set; }
    }
}
