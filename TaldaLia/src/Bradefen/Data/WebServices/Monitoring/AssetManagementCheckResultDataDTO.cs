using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
	/// <summary>
	/// One device with its latest action and its check results, as listed on a result page.
	/// </summary>
	[DataContract]
	public class AssetManagementCheckResultDataDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public string DeviceName { get; set; }
        [DataMember]
        public bool? IsOnline { get; set; }
        [DataMember]
        public DateTime LastActionDate { get; set; }
        [DataMember]
        public string LastActionResult { get; set; }
        [DataMember]
        public int SystemCrawlerStatus { get; set; }
        /// <summary>
        /// Can be null when the sender did not fill it, so consumers should check before iterating.
        /// </summary>
        [DataMember]
        public IList<AssetManagementCheckDataDTO> AssetManagementCheckDataDTOList { get; set; }
        [DataMember]
        public string DeviceClass { get; set; }
        [DataMember]
        public int ServiceWorkStatus { get; set; }
		
        /// <summary>
        /// Preformatted date for clients that cannot format DateTime themselves.
        /// </summary>
        [DataMember]
        public string LastActionDateAsString
		{
			get
			{
                // The field starts as null, so on a new instance the date is formatted on first
                // read. It also runs when the value was set to null, or
                // after DataContractSerializer deserialization left the member out, since that
                // serializer skips field initializers.
                if (lastActionDateAsString == null)
                {
					// Year 1900 or earlier, including the DateTime default of year 1, means "no
					// action" and yields an empty string. The result uses the current culture and
					// is cached, so later changes to LastActionDate are not reflected.
					lastActionDateAsString = LastActionDate.Year > 1900 ? LastActionDate.ToString() : string.Empty;
				}
				return lastActionDateAsString;
			}
			set
			{
                lastActionDateAsString = value;
			}
		}
		private string lastActionDateAsString = null;
	}
}
