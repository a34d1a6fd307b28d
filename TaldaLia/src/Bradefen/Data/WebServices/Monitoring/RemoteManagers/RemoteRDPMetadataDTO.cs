using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.RemoteManagers
{
    /// <summary>
    /// Desktop protocol options for one connection. Many ...I3D ints have an enum twin below, and a
    /// change to one leaves the other untouched, so writers should set both.
    /// </summary>
    [DataContract]
    public class RemoteRDPMetadataDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the remote connection id.
        /// </summary>
        [DataMember]
        public int? RemoteConnectionI3D { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [DataMember]
        public virtual string Name { get; set; }

        /// <summary>
        /// Gets or sets the remote rdp display type id.
        /// </summary>
        [DataMember]
        public int DisplayTypeI3D { get; set; }

        /// <summary>
        /// Gets or sets the remote rdp display color id.
        /// </summary>
        [DataMember]
        public int DisplayColorI3D { get; set; }

        /// <summary>
        /// Gets or sets the remote rdp display resolution id.
        /// </summary>
        [DataMember]
        public int? DisplayResolutionI3D { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use show content of window dragging].
        /// </summary>
        [DataMember]
        public bool UseShowContentOfWindowDragging { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use bitmap caching].
        /// </summary>
        [DataMember]
        public bool UseBitmapCaching { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use desktop background].
        /// </summary>
        [DataMember]
        public bool UseDesktopBackground { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use themes].
        /// </summary>
        [DataMember]
        public bool UseThemes { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use adjust resolution].
        /// </summary>
        [DataMember]
        public bool UseAdjustResolution { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use menu and window animation].
        /// </summary>
        [DataMember]
        public bool UseMenuAndWindowAnimation { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use font smoothing].
        /// </summary>
        [DataMember]
        public bool UseFontSmoothing { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use detect connection quality].
        /// </summary>
        [DataMember]
        public bool UseDetectConnectionQuality { get; set; }

        /// <summary>
        /// Gets or sets the option sound id.
        /// </summary>
        [DataMember]
        public int OptionSoundI3D { get; set; }

        /// <summary>
        /// Gets or sets the option shortcut id.
        /// </summary>
        [DataMember]
        public int OptionShortcutI3D { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use console].
        /// </summary>
        [DataMember]
        public bool UseConsole { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use clipboard].
        /// </summary>
        [DataMember]
        public bool UseClipboard { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use smardcards].
        /// </summary>
        [DataMember]
        public bool UseSmardcards { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use printer].
        /// </summary>
        [DataMember]
        public bool UsePrinter { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use do not use ("N L A")].
        /// </summary>
        [DataMember]
        public bool UseDoNotUseNLA { get; set; }

        /// <summary>
        /// Gets or sets the port.
        /// </summary>
        [DataMember]
        public int? Port { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use all local drives].
        /// </summary>
        [DataMember]
        public bool UseAllLocalDrives { get; set; }

        /// <summary>
        /// Gets or sets the TS gateway id.
        /// </summary>
        [DataMember]
        public int TSGatewayI3D { get; set; }

        /// <summary>
        /// Gets or sets the name of the server.
        /// </summary>
        [DataMember]
        public string ServerName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use bypass for local address].
        /// </summary>
        [DataMember]
        public bool UseBypassForLocalAddress { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use own credentials].
        /// </summary>
        [DataMember]
        public bool UseOwnCredentials { get; set; }

        /// <summary>
        /// Gets or sets the username.
        /// </summary>
        [DataMember]
        public string Username { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets the name of the domain.
        /// </summary>
        [DataMember]
        public string DomainName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use start program connection].
        /// </summary>
        [DataMember]
        public bool UseStartProgramConnection { get; set; }

        /// <summary>
        /// Gets or sets the name of the program path file.
        /// </summary>
        [DataMember]
        public string ProgramPathFileName { get; set; }

        /// <summary>
        /// Gets or sets the start folder.
        /// </summary>
        [DataMember]
        public string StartFolder { get; set; }


        /// <summary>
        /// Gets or sets the type of the display.
        /// </summary>
        /// <value>
        /// The type of the display.
        /// </value>
        [DataMember]
        public RemoteManagerEnumClass.RemoteSettingDisplayTypes DisplayType { get; set; }

        /// <summary>
        /// Gets or sets the display color.
        /// </summary>
        /// <value>
        /// The display color.
        /// </value>
        [DataMember]
        public RemoteManagerEnumClass.RemoteSettingDisplayColors DisplayColor { get; set; }

        /// <summary>
        /// Gets or sets the display resolution.
        /// </summary>
        /// <value>
        /// The display resolution.
        /// </value>
        [DataMember]
        public RemoteManagerEnumClass.RemoteSettingDisplayResolutions DisplayResolution { get; set; }

        /// <summary>
        /// Gets or sets the option sound.
        /// </summary>
        /// <value>
        /// The option sound.
        /// </value>
        [DataMember]
        public RemoteManagerEnumClass.RemoteSettingOptionSounds OptionSound { get; set; }

        /// <summary>
        /// Gets or sets the option shortcut.
        /// </summary>
        /// <value>
        /// The option shortcut.
        /// </value>
        [DataMember]
        public RemoteManagerEnumClass.RemoteSettingOptionShortcuts OptionShortcut { get; set; }

        /// <summary>
        /// Gets or sets the TS gateway.
        /// </summary>
        /// <value>
        /// The TS gateway.
        /// </value>
        [DataMember]
        public RemoteManagerEnumClass.RemoteSettingTSGateways TSGateway { get; set; }

        /// <summary>
        /// Only meaningful when UseAllLocalDrives is false; otherwise every drive is shared.
        /// </summary>
        [DataMember]
        public IList<RemoteRDPLocalDriveDTO> RemoteRDPLocalDriveDToList { get; set; }

        /// <summary>
        /// Flag combination; a value such as 9 serializes as the member names joined by spaces
        /// rather than a single member.
        /// </summary>
        [DataMember]
        public RemoteManagerEnumClass.PerfomanceOptions PerfomanceOptions { get; set; }

        /// <summary>
        /// The same flags as a raw integer, e.g. 1 | 8 = 9, for clients that cannot read a flags
        /// enum. Nothing here keeps it equal to PerfomanceOptions.
        /// </summary>
        [DataMember]
        public int PerfomanceOptionsAsInt { get; set; }
    }
}
