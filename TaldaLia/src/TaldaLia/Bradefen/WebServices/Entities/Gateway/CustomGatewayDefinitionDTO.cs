using Bradefen.Interfaces.Gateway;

using System.Xml.Serialization;
using System.Runtime.Serialization;
using JsonSerializableAttribute = System.Text.Json.Serialization.JsonSerializableAttribute;
using TitleAttribute = System.Xml.Serialization.XmlTypeAttribute;
using System.Xml.Xsl;

namespace TaldaLia.Bradefen.WebServices.Entities.Gateway
{
    /// <summary>A data transfer object for custom gateway definitions.</summary>
    [DataContract]
    public class CustomGatewayDefinitionDTO : BaseDTO
    {
        /// <summary>Gets/sets the import type.</summary>
        [DataMember]
        public CustomGatewayImportType ImportType { get; set; }

        /// <summary>Gets/sets the gateway I3D.</summary>
        [DataMember]
        public int GatewayI3D { get; set; }

        /// <summary>Gets/sets the bradefen column.</summary>
        [DataMember]
        public int BradefenColumn { get; set; }

        /// <summary>Gets/sets the column name.</summary>
        [DataMember]
        public string ColumnName { get; set; }

        /// <summary>Gets/sets the column value.</summary>
        [DataMember]
        public string ColumnValue { get; set; }

        /// <summary>Gets/sets the column fill up char.</summary>
        [DataMember]
        public string ColumnFillUpChar { get; set; }

        /// <summary>Gets/sets the length of the column.</summary>
        [DataMember]
        public int? ColumnLength { get; set; }

        /// <summary>Gets/sets the index of the column.</summary>
        [DataMember]
        public int? ColumnIndex { get; set; }

        /// <summary>Gets/sets the column alignment.</summary>
        [DataMember]
        public int? ColumnAlignment { get; set; }

        /// <summary>Gets/sets the status.</summary>
        [DataMember]
        public int? Status { get; set; }
    }
}
