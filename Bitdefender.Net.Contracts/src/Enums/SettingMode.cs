namespace Bitdefender.Net.Contracts.Enums;

/// <summary>
/// On/off state of a package module or setting.
/// </summary>
public enum SettingMode
{
    Disabled = 0,
    Enabled = 1
}
