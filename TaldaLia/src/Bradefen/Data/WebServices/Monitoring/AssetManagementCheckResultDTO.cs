/*
 * One check result row as a data contract, linking the outcome (state, resolved text, message,
 * date) to its configuration, customer, device and check, with actual and original values kept as
 * strings.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
	[DataContract]
	public class AssetManagementCheckResultDTO : BaseDTO
	{
        [DataMember]
        public int CheckConfigurationID { get; set; }
		[DataMember]
		public string State { get; set; }
		/// <summary>
		/// Resolved is a string rather than a bool, so readers compare its text instead of testing
		/// a flag.
		/// </summary>
		[DataMember]
		public string Resolved { get; set; }
		[DataMember]
		public string Message { get; set; }
		/// <summary>
		/// Date is nullable, so a result with no recorded time serializes as null.
		/// </summary>
		[DataMember]
		public DateTime? Date { get; set; }
		[DataMember]
		public int CustomerI3D { get; set; }
		[DataMember]
		public int DeviceI3D { get; set; }
		[DataMember]
		public string DeviceName { get; set; }
		[DataMember]
		public int CheckI3D { get; set; }
		[DataMember]
		public string CheckName { get; set; }
        [DataMember]
        public string ActualResultValue { get; set; }
        [DataMember]
        public string OriginalValue { get; set; }
    }
}
