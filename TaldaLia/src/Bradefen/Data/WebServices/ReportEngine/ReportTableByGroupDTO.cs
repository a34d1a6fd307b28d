/*
 * Declares the contracts for the tables behind a report group: the table per group with its column
 * mappings, column definitions, relations between tables and shape coordinates. Column definitions
 * and shape coordinates share the GroupTableI3D key, and relations join two tables by id.
 * ReportTableColumnMappingDTO is the only class here not derived from BaseDTO; it refers to its
 * owner through ReportTableByGroupI3D.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.Webservices.ReportEngine
{
    [DataContract]
    public class ReportTableByGroupDTO : BaseDTO
    {
        [DataMember]
        public int ReportGroupI3D { get; set; }

        [DataMember]
        public string SchemaName { get; set; }

        [DataMember]
        public string TableName { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public ReportGroupEnumValue ReportGroupType { get; set; }

        /// <summary>
        /// Null unless assigned; nothing here keeps each mapping's ReportTableByGroupI3D in step
        /// with the owning object.
        /// </summary>
        [DataMember]
        public IList<ReportTableColumnMappingDTO> ReportTableColumnMappings { get; set; }
    }

    [DataContract]
    public class ReportTableColumnDTO : BaseDTO
    {
        [DataMember]
        public int DataTypeI3D { get; set; }

        [DataMember]
        public int GroupTableI3D { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Alias { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Nullable, unlike IsPrimaryKey on the mapping contract, which is a plain bool that
        /// defaults to false.
        /// </summary>
        [DataMember]
        public bool? PrimaryColumn { get; set; }
    }

    [DataContract]
    public class ReportTableColumnMappingDTO
    {
        [DataMember]
        public int ReportTableByGroupI3D { get; set; }

        [DataMember]
        public string ColumnName { get; set; }

        [DataMember]
        public string DataType { get; set; }

        [DataMember]
        public bool IsNullable { get; set; }

        [DataMember]
        public bool IsPrimaryKey { get; set; }
    }

    [DataContract]
    public class ReportTableRelationDTO : BaseDTO
    {
        [DataMember]
        public int PKTableI3D { get; set; }

        [DataMember]
        public int FKTableI3D { get; set; }
    }

    [DataContract]
    public class ReportTableShapeCoordinateDTO : BaseDTO
    {
        [DataMember]
        public int GroupTableI3D { get; set; }

        /// <summary>
        /// Position and size are doubles, and no unit or range is enforced here.
        /// </summary>
        [DataMember]
        public double X_Pos { get; set; }

        [DataMember]
        public double Y_Pos { get; set; }

        [DataMember]
        public double Height { get; set; }

        [DataMember]
        public double Width { get; set; }
    }
}
