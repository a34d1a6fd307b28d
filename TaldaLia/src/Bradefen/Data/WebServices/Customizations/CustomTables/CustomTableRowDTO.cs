/*
 * Holds one row of a CustomTableDTO as a list of CustomTableColumnDTO entries, one per column.
 */
namespace Bradefen.Data.WebServices.Customizations.CustomTables
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class CustomTableRowDTO
    {
        [DataMember]
        public IList<CustomTableColumnDTO> Columns { get; set; }
    }
}
