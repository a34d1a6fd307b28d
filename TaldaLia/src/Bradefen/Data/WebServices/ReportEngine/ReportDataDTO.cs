/*
 * Defines the report contracts: report data with its file bytes, queries and print settings;
 * report groups that nest and hold reports; and report types and group parameters. A report group
 * owns lists of child groups, parameters and reports, and points to default reports for mail,
 * print and fax. A report lists the groups it belongs to. The report file travels as a byte array,
 * with a Base64 view for callers that need text.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.Entities.BradefenReportEngine;
using TaldaLia.Bradefen.WebServices.Entities.ReportEngine;

namespace Bradefen.Data.Webservices.ReportEngine
{
    [DataContract]
    public class ReportDataDTO : NodeBaseEntityDTO
    {
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int ReportGroupI3D { get; set; }

        [DataMember]
        public int ReportGroupToReportDataI3D { get; set; }

        [DataMember]
        public int? PortalReportVersion { get; set; }

        [DataMember]
        public int? PortalReportI3D { get; set; }

        [DataMember]
        public List<ReportGroupDTO> ParentGroups { get; set; }

        [DataMember]
        public int DuplicateI3D { get; set; }

        [DataMember]
        public List<ReportDataQueryDTO> Queries { get; set; }

        /// <summary>
        /// This property return the report file as a byte[] array
        /// </summary>
        [DataMember]
        public virtual byte[] ReportArray { get; set; }

        /// <summary>
        /// This property return the report file as Base64 encoded string (e.g. for SOAP connections)
        /// </summary>
        [IgnoreDataMember]
        public string ReportBase64
        {
            get
            {
                // Throws ArgumentNullException when ReportArray is null; for example, the bytes 1,
                // 2, 3 become "AQID".
                return System.Convert.ToBase64String(ReportArray);
            }
            set
            {
                // Replaces ReportArray with the decoded bytes; invalid Base64 throws
                // FormatException and null throws ArgumentNullException. The serializer ignores
                // this property, so only ReportArray is sent.
                ReportArray = System.Convert.FromBase64String(value);
            }
        }

        /// <summary>
        /// Report printing settings.
        /// </summary>
        [DataMember]
        public virtual List<ReportDataSettingsDTO> PrintSettings { get; set; }
    }

    [DataContract]
    public class ReportDataTypeDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }
    }

    [DataContract]
    public class ReportGroupDTO : NodeBaseEntityDTO
    {
        [DataMember]
        public System.Guid Guid { get; set; }

        [DataMember]
        public bool PDFExportActive { get; set; }

        [DataMember]
        public string PDFExportPath { get; set; }

        [DataMember]
        public string CustomExportFilename { get; set; }

        [DataMember]
        public ReportGroupDTO ParentGroup { get; set; }

        [DataMember]
        public List<System.Guid> ChildGroupGuids { get; set; }

        [DataMember]
        public List<ReportGroupDTO> Groups { get; set; }

        [DataMember]
        public List<ReportGroupParameterDTO> Parameters { get; set; }

        [DataMember]
        public List<ReportDataDTO> Reports { get; set; }

        [DataMember]
        public ReportDataDTO DefaultMailReport { get; set; }

        [DataMember]
        public ReportDataDTO DefaultPrintReport { get; set; }

        [DataMember]
        public ReportDataDTO DefaultFaxReport { get; set; }

        /// <summary>
        /// Set the report data at a specific position.
        /// </summary>
        /// <param name="report">The report to set</param>
        /// <param name="i">The position of the report</param>
        public void SetReportData(ReportDataDTO report, int i)
        {
            // Only overwrites an existing slot. Reports must not be null, and i must lie in 0 to
            // Count - 1, or the List indexer throws ArgumentOutOfRangeException.
            this.Reports[i] = report;
        }

        /// <summary>
        /// Starts Parameters and Reports as empty lists, while Groups and ChildGroupGuids stay
        /// null. DataContractSerializer does not run constructors when deserializing, so these
        /// lists can still be null on received objects.
        /// </summary>
        public ReportGroupDTO()
        {
            this.Parameters = new List<ReportGroupParameterDTO>();
            this.Reports = new List<ReportDataDTO>();
        }

        public override string ToString()
        {
            // Returns the inherited Name, which may be null.
            return this.Name;
        }
    }

    [DataContract]
    public class ReportGroupParameterDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ShortName { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
