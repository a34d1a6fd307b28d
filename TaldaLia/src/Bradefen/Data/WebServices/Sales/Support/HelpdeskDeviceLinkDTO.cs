/*
 * Serialized link between a helpdesk, given by a nullable key, and a device head preview, with an
 * int State.
 */
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.CustomerAssets.Contracts.ClickContracts;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.Support
{
	[DataContract]
	public class HelpdeskDeviceLinkDTO : BaseDTO
	{
		[DataMember]
		public virtual int State
		{
			get;
			set;
		}

		/// <summary>
		/// Nullable, so a link can be sent without a helpdesk key.
		/// </summary>
		[DataMember]
		public virtual int? HelpDeskI3D
		{
			get;
			set;
		}

		[DataMember]
		public virtual MasterDataListPreviewDTO DeviceHead
		{
			get;
			set;
		}
	}
}
