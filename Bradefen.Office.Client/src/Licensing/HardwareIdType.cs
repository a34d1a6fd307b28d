namespace Bradefen.Office.Client.Licensing
{
    /// <summary>
    /// Gibt die verwendete Art der HardwareId an. Die Werte beschreiben verschiedene HardwareId-Versionen des Produkts.
    /// </summary>
    public enum HardwareIdType
    {
        /// <summary>
        /// Values are explicit. Add new kinds with a new number rather than reusing 0 to 2.
        /// </summary>
        Dongle = 0,
        WindowsV1 = 1,
        LinuxV1 = 2,
    }
}
