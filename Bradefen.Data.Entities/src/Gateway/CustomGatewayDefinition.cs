/*
 * Describes one column of a gateway's custom import layout: the BradefenColumn number, column name
 * and value, fill-up character, and optional length, index, alignment and status.
 */
using Bradefen.Interfaces.Gateway;

namespace Bradefen.Data.Entities.Gateway
{
    public class CustomGatewayDefinition : BaseEntity
    {
        public CustomGatewayImportType ImportType { get; set; }
        public int GatewayI3D { get; set; }
        public int BradefenColumn { get; set; }
        public string ColumnName { get; set; }
        public string ColumnValue { get; set; }
        public string ColumnFillUpChar { get; set; }
        public int? ColumnLength { get; set; }
        public int? ColumnIndex { get; set; }
        public int? ColumnAlignment { get; set; }
        public int? Status { get; set; }
    }
}
