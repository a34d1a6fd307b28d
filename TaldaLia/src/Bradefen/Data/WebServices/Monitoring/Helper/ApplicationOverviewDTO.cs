/*
 * Shapes an application inventory overview. Each ApplicationOverviewDTO names one application with
 * its publisher and version for a customer, together with the number of devices it is installed
 * on. ApplicationOverviewListThroughPagingDTO carries a page of those rows with Count, CurrentPage
 * and PageCount.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Bradefen.Data.WebServices.Sales.Customers;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
	[DataContract()]
	public class ApplicationOverviewDTO
	{
		#region Properties

		#region Customer

		[DataMember()]
		public CustomerPreviewDTO Customer { get; set; }
		#endregion

		#region ApplicationName

		[DataMember()]
		public string ApplicationName { get; set; }
		#endregion

		#region Publisher

		[DataMember()]
		public string Publisher { get; set; }
		#endregion

		#region Version

		[DataMember()]
		public string Version { get; set; }
		#endregion

		#region InstalledOnDevicesCount

		[DataMember()]
		public int InstalledOnDevicesCount { get; set; }
		#endregion

		#endregion
	}

	/// <summary>
	/// Has no DataContract attribute, so DataContractSerializer applies its plain-type rules and
	/// serializes every public read-write property instead of opting in member by member.
	/// </summary>
	public class ApplicationOverviewListThroughPagingDTO
	{
		#region Properties

		#region Count

		public int Count { get; set; }
		#endregion

		#region CurrentPage

		public int CurrentPage { get; set; }
		#endregion

		#region PageCount

		public int PageCount { get; set; }
		#endregion

		#region Result

		public IList<ApplicationOverviewDTO> Result { get; set; }
		#endregion

		#endregion
	}
}
