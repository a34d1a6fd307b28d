/*
 * RDP connection profile for a remote connection, grouping display, experience, local-resource,
 * gateway, credential and start-program options as plain settable properties; several are I3D
 * references rather than values.
 */
namespace Bradefen.Interfaces.Monitoring.RemoteManagers
{
    public interface IRemoteRDPMetadata : IBaseEntity
    {
        int? RemoteConnectionI3D { get; set; }
        string Name { get; set; }
        int DisplayTypeI3D { get; set; }
        int DisplayColorI3D { get; set; }
        /// <summary>
        /// Nullable, unlike the display type and colour references, so a profile may carry no
        /// resolution.
        /// </summary>
        int? DisplayResolutionI3D { get; set; }
        bool UseShowContentOfWindowDragging { get; set; }
        bool UseBitmapCaching { get; set; }
        bool UseDesktopBackground { get; set; }
        bool UseThemes { get; set; }
        bool UseAdjustResolution { get; set; }
        bool UseMenuAndWindowAnimation { get; set; }
        bool UseFontSmoothing { get; set; }
        bool UseDetectConnectionQuality { get; set; }
        int OptionSoundI3D { get; set; }
        int OptionShortcutI3D { get; set; }
        bool UseConsole { get; set; }
        bool UseClipboard { get; set; }
        bool UseSmardcards { get; set; }
        bool UsePrinter { get; set; }
        bool UseDoNotUseNLA { get; set; }
        /// <summary>
        /// Nullable port, whereas the VNC and PuTTY entries use a plain int port.
        /// </summary>
        int? Port { get; set; }
        /// <summary>
        /// Single drives are listed through IRemoteRDPLocalDrive, which points back to this entry
        /// by RDPMetadataI3D.
        /// </summary>
        bool UseAllLocalDrives { get; set; }
        int TSGatewayI3D { get; set; }
        string ServerName { get; set; }
        bool UseBypassForLocalAddress { get; set; }
        bool UseOwnCredentials { get; set; }
        string Username { get; set; }
        string Password { get; set; }
        string DomainName { get; set; }
        bool UseStartProgramConnection { get; set; }
        string ProgramPathFileName { get; set; }
        string StartFolder { get; set; }
    }
}
