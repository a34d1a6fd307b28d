/*
 * Kinds of target a deployable job is assigned to, numbered 0 to 2.
 */
namespace Bradefen.Common
{
	public enum DeployableJobAssignedObjectType
	{
		Device,
		ActiveDirectoryOU,
		CustomOU,
	}
}
