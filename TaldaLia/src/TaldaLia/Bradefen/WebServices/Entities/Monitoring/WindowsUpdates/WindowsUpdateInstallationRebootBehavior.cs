/*
 * Three reboot behaviours for an update installation, sent by member name; the Description
 * attributes hold German display text, and 0 (irbNeverReboots) is the default.
 */
using System.ComponentModel;
using System.Runtime.Serialization;


namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates
{
	[DataContractAttribute]
	public enum WindowsUpdateInstallationRebootBehavior
	{
		[EnumMemberAttribute]
		[Description("Nicht benötigt")]
		irbNeverReboots = 0,
		[EnumMemberAttribute]
		[Description("Erfordert")]
		irbAlwaysRequiresReboot = 1,
		[EnumMemberAttribute]
		[Description("Optional")]
		irbCanRequestReboot = 2,
	}

}
