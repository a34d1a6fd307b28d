using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
	/// <summary>
	/// Flattened row combining a check result with its device and customer, for overview grids.
	/// </summary>
	[DataContract]
	public class AssetManagementCheckResultOverviewDataDTO : BaseDTO
    {
        [DataMember]
        public int CheckI3D { get; set; }
        [DataMember]
        public string CheckName { get; set; }
        [DataMember]
        public string CheckResult { get; set; }
        [DataMember]
        public string DriveName { get; set; }
        [DataMember]
        public bool Active { get; set; }
        [DataMember]
        public int CheckConfigurationI3D { get; set; }
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public string DeviceName { get; set; }
        [DataMember]
        public string DeviceClass { get; set; }
        [DataMember]
        public bool? IsOnline { get; set; }
        [DataMember]
        public string ServiceName { get; set; }
        [DataMember]
        public DateTime TransactionTime { get; set; }
        [DataMember]
        public DateTime LastActionDate { get; set; }
        [DataMember]
        public string LastActionResult { get; set; }

        /// <summary>
        /// Same caching pattern as LastActionDateAsString. Because the field starts null,
        /// formatting happens on first read unless a value was set. Dates in year 1900 or earlier give an
        /// empty string, and the formatted text follows the server culture.
        /// </summary>
        [DataMember]
        public string TransactionTimeAsString
        {
            get
            {
                if (transactionTimeAsString == null)
                {
                    transactionTimeAsString = TransactionTime.Year > 1900 ? TransactionTime.ToString() : string.Empty;
                }
                return transactionTimeAsString;
            }
            set
            {
                transactionTimeAsString = value;
            }
        }

        [DataMember]
        public string LastActionDateAsString
        {
            get
            {
                if (lastActionDateAsString == null)
                {
                    lastActionDateAsString = LastActionDate.Year > 1900 ? LastActionDate.ToString() : string.Empty;
                }

                return lastActionDateAsString;
            }
            set
            {
                lastActionDateAsString = value;
            }
        }

        /// <summary>
        /// Initialized to null, so on a constructed object the getters
        /// format the dates on first read.
        /// </summary>
        private string transactionTimeAsString = null;
		private string lastActionDateAsString = null;
    }
}
