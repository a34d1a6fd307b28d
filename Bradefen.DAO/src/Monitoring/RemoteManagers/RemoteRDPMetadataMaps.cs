/*
 * Maps the RDP settings of a remote connection to table RemoteRDPMetadatas: display, experience
 * flags, device redirection, gateway, own credentials and a start program, one column per
 * property. The connection and every I3D option are plain keys without references, so nothing else
 * loads with a row. Local drives live in RemoteRDPLocalDrives, whose RDPMetadataI3D points at this
 * I3D; no collection maps them here, so they are read and saved apart.
 */
using Bradefen.Data.Entities.Monitoring.RemoteManagers;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.RemoteManagers;

/// <summary>
/// The RDP settings of a remote connection; its connection is not loaded through it.
/// Names: table chosen here after its neighbour RemoteConnections (update scripts 11089, 11480); columns after the properties (chosen here).
/// </summary>
public class RemoteRDPMetadataMaps : ClassMap<RemoteRDPMetadata>
{
    public RemoteRDPMetadataMaps()
    {
        Table("RemoteRDPMetadatas");
        Id(m => m.I3D).Column("I3D");
        // RemoteConnectionI3D is declared nullable, so a settings row can be stored without a
        // connection key.
        Map(m => m.RemoteConnectionI3D).Column("RemoteConnectionI3D").Nullable();
        Map(m => m.Name).Column("Name");
        Map(m => m.DisplayTypeI3D).Column("DisplayTypeI3D");
        Map(m => m.DisplayColorI3D).Column("DisplayColorI3D");
        Map(m => m.DisplayResolutionI3D).Column("DisplayResolutionI3D").Nullable();
        Map(m => m.UseShowContentOfWindowDragging).Column("UseShowContentOfWindowDragging");
        Map(m => m.UseBitmapCaching).Column("UseBitmapCaching");
        Map(m => m.UseDesktopBackground).Column("UseDesktopBackground");
        Map(m => m.UseThemes).Column("UseThemes");
        Map(m => m.UseAdjustResolution).Column("UseAdjustResolution");
        Map(m => m.UseMenuAndWindowAnimation).Column("UseMenuAndWindowAnimation");
        Map(m => m.UseFontSmoothing).Column("UseFontSmoothing");
        Map(m => m.UseDetectConnectionQuality).Column("UseDetectConnectionQuality");
        Map(m => m.OptionSoundI3D).Column("OptionSoundI3D");
        Map(m => m.OptionShortcutI3D).Column("OptionShortcutI3D");
        Map(m => m.UseConsole).Column("UseConsole");
        Map(m => m.UseClipboard).Column("UseClipboard");
        Map(m => m.UseSmardcards).Column("UseSmardcards");
        Map(m => m.UsePrinter).Column("UsePrinter");
        Map(m => m.UseDoNotUseNLA).Column("UseDoNotUseNLA");
        Map(m => m.Port).Column("Port").Nullable();
        // UseAllLocalDrives sits beside the individual drive rows of RemoteRDPLocalDrives, and
        // this map does not tie the flag to those rows.
        Map(m => m.UseAllLocalDrives).Column("UseAllLocalDrives");
        Map(m => m.TSGatewayI3D).Column("TSGatewayI3D");
        Map(m => m.ServerName).Column("ServerName");
        Map(m => m.UseBypassForLocalAddress).Column("UseBypassForLocalAddress");
        // UseOwnCredentials with Username, Password and DomainName keeps credentials on the
        // settings row itself, apart from table RemoteCredentials.
        Map(m => m.UseOwnCredentials).Column("UseOwnCredentials");
        Map(m => m.Username).Column("Username");
        Map(m => m.Password).Column("Password");
        Map(m => m.DomainName).Column("DomainName");
        Map(m => m.UseStartProgramConnection).Column("UseStartProgramConnection");
        Map(m => m.ProgramPathFileName).Column("ProgramPathFileName");
        Map(m => m.StartFolder).Column("StartFolder");
    }
}
