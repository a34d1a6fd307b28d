using System;

namespace Bradefen.Interfaces.Dalrotia {
	/// <summary>
	/// Several members span more than one bit. FullControlCenter is ControlCenter 0x9_07F0 plus
	/// ControlCenterFlag 0x1, and FullQuarantineArea is QuarantineArea 0x7C0 plus QuarantineFlag
	/// 0x1000. Combining or testing members with HasFlag therefore matches on overlapping bits, and
	/// the composite values contain the single-bit ones below.
	/// </summary>
	[Flags]
	public enum DalrotiaPasswortProtect : int {
		/// <summary>
		/// no protection
		/// </summary>
		None = 0,
		/// <summary>
		/// Passwortschutz auf allen Controls
		/// </summary>
		FullControlCenter = 0x9_07F1,
		/// <summary>
		/// Passwortschutz auf Konfiguration
		/// </summary>
		[Obsolete("Use FullControlCenter instead to get the right value for Dalrotia ini")]
		ControlCenterFlag = 0x1,
		/// <summary>
		/// Passwortschutz auf Konfiguration
		/// </summary>
		[Obsolete("Use FullControlCenter instead to get the right value for Dalrotia ini")]
		ControlCenter = 0x9_07F0,
		/// <summary>
		/// Passwortschutz auf Echtzeit-Scanner-Aktivierung / -Deaktivierung
		/// </summary>
		DisableRealTimeScanner = 0x10,
		/// <summary>
		/// Passwortschutz auf E-Mail Schutz Aktivierung / Deaktivierung
		/// </summary>
		DisableEmailProtection = 0x20,
		/// <summary>
		/// Passwortschutz auf Web Guard Aktivierung / Deaktivierung
		/// </summary>
		DisableWebProtection = 0x1_0000,
		/// <summary>
		/// Passwortschutz auf allen Quarantine
		/// </summary>
		FullQuarantineArea = 0x17C0,
		/// <summary>
		/// Passwortschutz auf Quarantäne
		/// </summary>
		[Obsolete("Use FullQuarantineArea instead to get the right value for Dalrotia ini")]
		QuarantineFlag = 0x1000,
		/// <summary>
		/// Passwortschutz auf Quarantinebereich (Control Center)
		/// </summary>
		[Obsolete("Use FullQuarantineArea instead to get the right value for Dalrotia ini")]
		QuarantineArea = 0x7C0,
		/// <summary>
		/// Passwortschutz auf 'Restore Affected Objects to the original position'
		/// </summary>
		RestoreAffectedObjects = 0x40,
		/// <summary>
		/// Passwortschutz auf 'Check affected objects again'
		/// </summary>
		CheckAffectedObjectsAgain = 0x100,
		/// <summary>
		/// Passwortschutz auf 'Show properties of affected objects'
		/// </summary>
		PropertiesOfAffectedObjects = 0x400,
		/// <summary>
		/// Passwortschutz auf 'Delete affected objects'
		/// </summary>
		DeletingAffectedObjects = 0x80,
		/// <summary>
		/// Passwortschutz auf 'Send object to Dalrotia malware research center'
		/// </summary>
		SendEmailToDalrotia = 0x200,
		/// <summary>
		/// Passwortschutz auf das Hinzufügen und die Änderung von Aufträgen
		/// </summary>
		AddingAndChangingOrders = 0x8_0000,
		/// <summary>
		/// Passwortschutz auf Konfiguration
		/// </summary>
		Configure = 0x800,
		/// <summary>
		/// Password protection for Installation and uninstallation
		/// </summary>
		InstallUninstall = 0x4000,
	}
}
