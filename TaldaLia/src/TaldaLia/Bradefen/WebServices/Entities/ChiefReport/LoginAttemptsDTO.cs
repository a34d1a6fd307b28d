/*
 * Holds total and failed login counts with the failed share as a whole-number percentage.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ChiefReport
{
	[DataContract]
	public class LoginAttemptsDTO
	{
		[DataMember]
		public Int32 TotalLogins { get; set; }

		[DataMember]
		public Int32 FailedLogins { get; set; }

		[DataMember]
		public Int32 FailedLoginsInPercentage { get; set; }
	}
}
