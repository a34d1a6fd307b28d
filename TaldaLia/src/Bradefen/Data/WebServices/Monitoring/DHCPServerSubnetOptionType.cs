/*
 * General is 0 and SubnetInfo takes 1 by implicit numbering.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum DHCPServerSubnetOptionType
	{
		General = 0, SubnetInfo
	}
}
