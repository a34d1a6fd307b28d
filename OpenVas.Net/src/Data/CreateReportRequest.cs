using System.Xml.Serialization;
using System.ComponentModel;
using System.Text.Json.Serialization;

using Newtonsoft.Json;

using OpenVas.Net.Data;

namespace OpenVas.Net.Data {
    /// <summary>
    /// The command for creating a report containing the result of a task.
    /// </summary>
    /// 
    [XmlRoot("create_report")]
    [Description("The client uses the create_report command to import a report.")]
    public class CreateReportRequest : CreateNamedRequest {
        /// <summary>
        /// A report wrapper, as in the GET_REPORTS response.
        /// </summary>
        /// 
        [XmlElement("report")]
        [JsonPropertyName("report")]
        [JsonProperty("report")]
        [Description("A report wrapper, as in the GET_REPORTS response.")]
        public OVReport
                Report {
            // The report is written as a nested report element, and null! only silences the
            // nullability warning, so callers must set it before serializing.
            get;
            set;
        } = null!;

        /// <summary>
        /// Existing task for report.
        /// </summary>
        /// 
        [XmlElement("task")]
        [JsonPropertyName("task")]
        [JsonProperty("task")]
        [Description("Existing task for report.")]
        public OVBaseIdentifiable
                Task {
            // Only the identifier of an existing task is sent; null! means a null value here is
            // omitted from the XML rather than rejected.
            get;
            set;
        } = null!;

        /// <summary>
        /// Whether to create or update assets using the report.
        /// </summary>
        /// 
        [XmlElement("in_assets")]
        [JsonPropertyName("in_assets")]
        [JsonProperty("in_assets")]
        [Description("Whether to create or update assets using the report.")]
        public bool InAssets {
            // A plain bool always serializes, so in_assets is sent as false unless set.
            get;
            set;
        }
    }
}
