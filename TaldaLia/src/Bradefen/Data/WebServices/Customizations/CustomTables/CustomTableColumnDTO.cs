/*
 * Describes one cell of a custom table row: the column name, its System.Data.DbType, identity and
 * auto-increment flags, and the current and default values.
 */
namespace Bradefen.Data.WebServices.Customizations.CustomTables
{
    using System.Runtime.Serialization;

    [DataContract]
    public class CustomTableColumnDTO
    {
        [DataMember]
        public bool IsIdentityColumn { get; set; }

        [DataMember]
        public bool IsAutoIncrement { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public System.Data.DbType Type { get; set; }

        /// <summary>
        /// Value and DefaultValue are typed object, so DataContractSerializer writes primitive
        /// values directly, but any other runtime type must be known to the serializer.
        /// </summary>
        [DataMember]
        public object Value { get; set; }

        [DataMember]
        public object DefaultValue { get; set; }
    }
}
