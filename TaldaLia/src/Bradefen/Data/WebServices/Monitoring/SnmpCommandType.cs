/*
 * Command types: None 0 as default, Get 1, GetNext 2.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum SnmpCommandType
	{
		None = 0, Get = 1, GetNext = 2
	}
}
