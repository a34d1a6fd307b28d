/*
 * Reports how much of a limit is used, net and gross, as a standalone contract that does not
 * derive from BaseDTO.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts;

[DataContract]
public class AccountCustomerLimitDTO
{
	#region Properties

	[DataMember]
	public decimal LimitUsedNet { get; set; }

	[DataMember]
	public decimal LimitUsesGross { get; set; }

	#endregion
}
